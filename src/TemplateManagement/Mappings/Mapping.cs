namespace SolvoLin.DocuStruct.TemplateManagement.Mappings;

using System.Text.Json.Serialization;
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.DocumentGeneration;

/// <summary>
/// Represents a mapping of a value to an output
/// </summary>
[JsonPolymorphic(TypeDiscriminatorPropertyName = "MapTo")]
[JsonDerivedType(typeof(PropertyMapping), "Property")]
[JsonDerivedType(typeof(FormattedMapping), "SubstitutedText")]
[JsonDerivedType(typeof(CombinationMapping), "Combination")]
[JsonDerivedType(typeof(FirstNonEmptyMapping), "FirstNonEmpty")]
[JsonDerivedType(typeof(TextWhenNotEmptyMapping), "TextWhenNotEmpty")]
[JsonDerivedType(typeof(TodayMapping), "Today")]
public abstract class Mapping
{
	/// <summary>
	/// Maps a value to a Mapping
	/// </summary>
	/// <param name="jobDetails">The details of the job to map</param>
	/// <param name="visitor">The visitor to process the mapping</param>
	public abstract string Map(FullJobDetails jobDetails, ITemplateMappingVisitor visitor);
}
