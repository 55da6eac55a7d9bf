/*
 * Turns a TemplateMapping plus FullJobDetails into a substitution dictionary for document
 * generation, and derives the output file name.
 */
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.TemplateManagement;

namespace SolvoLin.DocuStruct.DocumentGeneration;

public interface IMappingService
{
	public Dictionary<string, string> Map(TemplateMapping mapping, FullJobDetails jobDetails);
	public string GetFileName(TemplateMapping mapping, FullJobDetails jobDetails);
}
