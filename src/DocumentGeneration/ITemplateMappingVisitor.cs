/*
 * Visitor over template mapping kinds: each overload turns one mapping type plus FullJobDetails
 * into a single string value.
 */
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.TemplateManagement.Mappings;

namespace SolvoLin.DocuStruct.DocumentGeneration;

public interface ITemplateMappingVisitor
{
	/// <summary>
	/// Adding a mapping kind means adding an overload here, and every implementing visitor must
	/// then provide it.
	/// </summary>
	public string Visit(FullJobDetails jobDetails, PropertyMapping propertyMapping);
	public string Visit(FullJobDetails jobDetails, FormattedMapping formattedMapping);
	public string Visit(FullJobDetails jobDetails, CombinationMapping combinationMapping);
	public string Visit(FullJobDetails jobDetails, FirstNonEmptyMapping firstNonEmptyMapping);
	public string Visit(FullJobDetails jobDetails, TodayMapping todayMapping);
	public string Visit(FullJobDetails jobDetails, TextWhenNotEmptyMapping textWhenNotEmptyMapping);
}
