namespace SolvoLin.DocuStruct.TemplateManagement.Mappings;

using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.DocumentGeneration;

/// <summary>
/// Sets text or combines the text with the specified mapping if it has a value
/// </summary>
/// <param name="text">The static text, combined with source</param>
/// <param name="source">The source provides the value to be mapped to</param>
public sealed class TextWhenNotEmptyMapping(string text, Mapping source) : Mapping
{
	/// <inheritdoc/>
	public string Text { get; init; } = text;

	/// <inheritdoc/>
	public Mapping Source { get; init; } = source;

	/// <inheritdoc/>
	public override string Map(FullJobDetails jobDetails, ITemplateMappingVisitor visitor)
		=> visitor.Visit(jobDetails, this);
}
