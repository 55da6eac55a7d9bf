namespace SolvoLin.DocuStruct.TemplateManagement.Mappings;

using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.DocumentGeneration;

/// <summary>
/// Maps to a Job property, i.e. "{site}"
/// </summary>
/// <param name="propertyName">The name of the property</param>
public sealed class PropertyMapping(string propertyName) : Mapping
{
	/// <inheritdoc/>
	public string PropertyName { get; init; } = propertyName;

	/// <inheritdoc/>
	public override string Map(FullJobDetails jobDetails, ITemplateMappingVisitor visitor)
		=> visitor.Visit(jobDetails, this);
}
