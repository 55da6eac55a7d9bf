/*
 * Turns a template mapping plus job details into two outputs. Map evaluates each mapping entry
 * through the mapping visitor and keeps only keys whose result is not blank, giving the
 * substitution dictionary for document generation. GetFileName fills the filename format from the
 * job details and makes the result usable as a file name.
 */
using Codeuctivity;
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.Core.Helpers;
using SolvoLin.DocuStruct.TemplateManagement;

namespace SolvoLin.DocuStruct.DocumentGeneration;

/// <inheritdoc/>
public class MappingService(ITemplateMappingVisitor mappingVisitor, IStringHelpersService stringHelpers) : IMappingService
{
	private readonly ITemplateMappingVisitor _mappingVisitor = mappingVisitor;
	private readonly IStringHelpersService _stringHelpers = stringHelpers;

	/// <inheritdoc/>
	public Dictionary<string, string> Map(TemplateMapping templateMapping, FullJobDetails jobDetails)
		=> templateMapping.Mappings.Select(m => new { m.Key, Value = m.Value.Map(jobDetails, _mappingVisitor) }).Where(m => !string.IsNullOrWhiteSpace(m.Value)).ToDictionary(m => m.Key, m => m.Value!);

	/// <inheritdoc/>
	public string GetFileName(TemplateMapping mapping, FullJobDetails jobDetails)
	{
		// Job details are substituted first, so characters coming from job values are sanitized as
		// well. The empty replacement drops invalid characters instead of swapping them.
		var fileName = SanitizeFilenameExtensions.SanitizeFilename(_stringHelpers.SubstituteJobDetails(mapping.FilenameFormat, jobDetails), string.Empty);
		// Trimming each part separately removes spaces before the extension. For example, " Job 12
		// .docx" becomes "Job 12" plus ".docx", giving "Job 12.docx".
		var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fileName).Trim();
		var extension = Path.GetExtension(fileName).Trim();
		return fileNameWithoutExtension + extension;
	}
}
