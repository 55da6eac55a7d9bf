namespace SolvoLin.DocuStruct.TemplateManagement.Mappings;

using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.DocumentGeneration;

/// <summary>
/// Maps to some text with placeholders replaced with sub mappings
/// </summary>
/// <param name="text">The text with {0}, {1}, etc. placeholders</param>
/// <param name="substitutions">The substitutions with indexes corresponding to the placeholders</param>
public sealed class FormattedMapping(string text, params Mapping[] substitutions) : Mapping
{
	/// <inheritdoc/>
	public string Text { get; } = text;

	/// <inheritdoc/>
	public Mapping[] Substitutions { get; } = substitutions;

	/// <inheritdoc/>
	public override string Map(FullJobDetails jobDetails, ITemplateMappingVisitor visitor)
		=> visitor.Visit(jobDetails, this);
}
