namespace SolvoLin.DocuStruct.TemplateManagement.Mappings;

using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.DocumentGeneration;

/// <summary>
/// Maps to a combination of element values
/// </summary>
/// <param name="separatedBy">The separator between each mapping</param>
/// <param name="items">The mappings to combine</param>
public sealed class CombinationMapping(string separatedBy, params Mapping[] items) : Mapping
{
	/// <inheritdoc/>
	public string SeparatedBy { get; init; } = separatedBy;

	/// <inheritdoc/>
	public Mapping[] Items { get; init; } = items;

	/// <inheritdoc/>
	public override string Map(FullJobDetails jobDetails, ITemplateMappingVisitor visitor)
		=> visitor.Visit(jobDetails, this);
}
