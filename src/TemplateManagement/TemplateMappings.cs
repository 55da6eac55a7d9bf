namespace SolvoLin.DocuStruct.TemplateManagement;

using SolvoLin.DocuStruct.Core.Filesystem;
using SolvoLin.DocuStruct.TemplateManagement.Mappings;

/// <summary>
/// Template Mappings
/// </summary>
public record TemplateMappings(List<TemplateMapping> Templates) : IConfig<TemplateMappings>
{
	/// <inheritdoc/>
	public static string Filename => "mappings.json";

	/// <inheritdoc/>
	public static string Path => "Templates";

	/// <inheritdoc/>
	public static string MigrationNamespace
		=> string.Empty;

	/// <summary>
	/// The default template mappings
	/// </summary>
	public static TemplateMappings Default => new([]);
}

/// <summary>
/// Represents a mapping between a Template file and a mapping of output tags to element values
/// <code>
/// TemplateFilename: "Inspection Report.docx"
/// FilenameFormat: "Inspection Report - {latest_revision} - {site}.docx"
/// Mappings:
/// latest_revision: { MapTo: "Property", PropertyName: "SiteVisitInfo.MostRecentRevision" }
/// site: { MapTo: "Property", PropertyName: "SiteVisitInfo.LocationInfo.SiteAddress" }
/// </code>
/// </summary>
/// <param name="TemplateFilename">The full path to the jobs template file in the users app data local folder</param>
/// <param name="FilenameFormat">The filename format to use when saving generated documents, supports mapping syntax using braces: {outputTag}</param>
/// <param name="Mappings">The mappings of output tags to element values</param>
public record TemplateMapping(string TemplateFilename, string FilenameFormat, Dictionary<string, Mapping> Mappings);
