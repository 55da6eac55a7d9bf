namespace SolvoLin.DocuStruct.Core.Settings;

/// <summary>
/// Represents the settings configuration for the application's license.
/// </summary>
/// <param name="Key">The encrypted license key used for authentication.</param>
public record LicenseSettings(
	string Key
	);

/// <summary>
/// With-setter extensions for <see cref="LicenseSettings"/>.
/// </summary>
public static class LicenseSettingsExtensions
{
	/// <summary>
	/// Sets <see cref="LicenseSettings.Key"/> on the specified <see cref="LicenseSettings"/>.
	/// </summary>
	/// <param name="licenseSettings">The <see cref="LicenseSettings"/> to update.</param>
	/// <param name="key">The value to assign to <see cref="LicenseSettings.Key"/>.</param>
	/// <returns>A new record instance with the updated value.</returns>
	public static LicenseSettings WithKey(this LicenseSettings licenseSettings, string key) => licenseSettings with { Key = key };
}
