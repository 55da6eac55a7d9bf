namespace SolvoLin.DocuStruct.Core.Settings;

/// <summary>
/// Represents the settings configuration for utilities.
/// </summary>
/// <param name="QuickEmailSettings">The settings for the quick email function.</param>
public record UtilitySettings(
	QuickEmailSettings QuickEmailSettings
	);

/// <summary>
/// With-setter extensions for <see cref="UtilitySettings"/> and <see cref="QuickEmailSettings"/>.
/// </summary>
public static class UtilitySettingsExtensions
{
	/// <summary>
	/// Sets <see cref="UtilitySettings.QuickEmailSettings"/> on the specified <see cref="UtilitySettings"/>.
	/// </summary>
	/// <param name="utilitySettings">The <see cref="UtilitySettings"/> to update.</param>
	/// <param name="quickEmailSettings">The value to assign to <see cref="UtilitySettings.QuickEmailSettings"/>.</param>
	/// <returns>A new record instance with the updated value.</returns>
	public static UtilitySettings WithQuickEmailSettings(this UtilitySettings utilitySettings, QuickEmailSettings quickEmailSettings) => utilitySettings with { QuickEmailSettings = quickEmailSettings };

	/// <summary>
	/// Sets <see cref="QuickEmailSettings.SubjectFormat"/> on the specified <see cref="QuickEmailSettings"/>.
	/// </summary>
	/// <param name="quickEmailSettings">The <see cref="QuickEmailSettings"/> to update.</param>
	/// <param name="subjectFormat">The value to assign to <see cref="QuickEmailSettings.SubjectFormat"/>.</param>
	/// <returns>A new record instance with the updated value.</returns>
	public static QuickEmailSettings WithSubjectFormat(this QuickEmailSettings quickEmailSettings, string subjectFormat) => quickEmailSettings with { SubjectFormat = subjectFormat };
}

/// <summary>
/// Represents the settings configuration for the quick email function.
/// </summary>
/// <param name="SubjectFormat">The email subject format.</param>
public record QuickEmailSettings(
	string SubjectFormat
	);
