namespace SolvoLin.DocuStruct.TemplateManagement.Mappings;

using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.DocumentGeneration;

/// <summary>
/// Maps to a value or if that's empty, until a non empty value is found
/// </summary>
/// <param name="items">Items to find a non empty value from</param>
public sealed class FirstNonEmptyMapping(params Mapping[] items) : Mapping
{
	/// <inheritdoc/>
	public Mapping[] Items { get; init; } = items;

	/// <inheritdoc/>
	public override string Map(FullJobDetails jobDetails, ITemplateMappingVisitor visitor)
		=> visitor.Visit(jobDetails, this);
}
