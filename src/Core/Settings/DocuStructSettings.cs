namespace SolvoLin.DocuStruct.Core.Settings;

/// <summary>
/// Represents the settings configuration for the DocuStruct application.
/// </summary>
/// <param name="DateFormat">The global date format used throughout the application.</param>
public record DocuStructSettings(
	string DateFormat
	);

/// <summary>
/// With-setter extensions for <see cref="DocuStructSettings"/>.
/// </summary>
public static class DocuStructSettingsExtensions
{
	/// <summary>
	/// Sets <see cref="DocuStructSettings.DateFormat"/> on the specified <see cref="DocuStructSettings"/>.
	/// </summary>
	/// <param name="docuStructSettings">The <see cref="DocuStructSettings"/> to update.</param>
	/// <param name="dateFormat">The value to assign to <see cref="DocuStructSettings.DateFormat"/>.</param>
	/// <returns>A new record instance with the updated value.</returns>
	public static DocuStructSettings WithDateFormat(this DocuStructSettings docuStructSettings, string dateFormat) => docuStructSettings with { DateFormat = dateFormat };
}
