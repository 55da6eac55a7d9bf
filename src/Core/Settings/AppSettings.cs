namespace SolvoLin.DocuStruct.Core.Settings;

using SolvoLin.DocuStruct.Core.Filesystem;
using SolvoLin.DocuStruct.Core.Settings.SettingsSchemaMigrations;

/// <summary>
/// Represents the settings configuration for the application.
/// </summary>
public record AppSettings(
	LicenseSettings LicenseSettings,
	DocuStructSettings DocuStructSettings,
	UtilitySettings UtilitySettings,
	WorkspaceManagerSettings WorkspaceManagerSettings,
	JobSyncSettings JobSyncSettings
	) : IConfig<AppSettings>
{
	/// <summary>
	/// Gets the file name used to store application settings. Note that this is not the path to the file, but just the file name.
	/// </summary>
	public static string Filename => "settings.json";

	/// <summary>
	/// Gets the directory path where application configuration files are stored.
	/// </summary>
	public static string Path => string.Empty;

	/// <summary>
	/// Gets the namespace used for settings schema migrations.
	/// </summary>
	public static string MigrationNamespace => typeof(S0001).Namespace!;

	/// <summary>
	/// Gets the default application settings instance.
	/// </summary>
	public static AppSettings Default => new(
		LicenseSettings: new(string.Empty),
		DocuStructSettings: new("dd/MM/yy"),
		UtilitySettings: new(
			QuickEmailSettings: new(
				SubjectFormat: "{JobNumber} - {JobTitle}"
			)
		),
		WorkspaceManagerSettings: new(
			RootDirectory: string.Empty,
			PathPattern: [],
			Subfolders: []
		),
		JobSyncSettings: new(
			Provider: "No",
			RollSettings: new(string.Empty)
		));
}

/// <summary>
/// With-setter extensions for <see cref="AppSettings"/>.
/// </summary>
public static class AppSettingsExtensions
{
	/// <summary>
	/// Sets <see cref="AppSettings.LicenseSettings"/> on the specified <see cref="AppSettings"/>.
	/// </summary>
	/// <param name="appSettings">The <see cref="AppSettings"/> to update.</param>
	/// <param name="licenseSettings">The value to assign to <see cref="AppSettings.LicenseSettings"/>.</param>
	/// <returns>A new record instance with the updated value.</returns>
	public static AppSettings WithLicenseSettings(this AppSettings appSettings, LicenseSettings licenseSettings) => appSettings with { LicenseSettings = licenseSettings };

	/// <summary>
	/// Sets <see cref="AppSettings.DocuStructSettings"/> on the specified <see cref="AppSettings"/>.
	/// </summary>
	/// <param name="appSettings">The <see cref="AppSettings"/> to update.</param>
	/// <param name="docuStructSettings">The value to assign to <see cref="AppSettings.DocuStructSettings"/>.</param>
	/// <returns>A new record instance with the updated value.</returns>
	public static AppSettings WithDocuStructSettings(this AppSettings appSettings, DocuStructSettings docuStructSettings) => appSettings with { DocuStructSettings = docuStructSettings };

	/// <summary>
	/// Sets <see cref="AppSettings.UtilitySettings"/> on the specified <see cref="AppSettings"/>.
	/// </summary>
	/// <param name="appSettings">The <see cref="AppSettings"/> to update.</param>
	/// <param name="utilitySettings">The value to assign to <see cref="AppSettings.UtilitySettings"/>.</param>
	/// <returns>A new record instance with the updated value.</returns>
	public static AppSettings WithUtilitySettings(this AppSettings appSettings, UtilitySettings utilitySettings) => appSettings with { UtilitySettings = utilitySettings };

	/// <summary>
	/// Sets <see cref="AppSettings.WorkspaceManagerSettings"/> on the specified <see cref="AppSettings"/>.
	/// </summary>
	/// <param name="appSettings">The <see cref="AppSettings"/> to update.</param>
	/// <param name="workspaceManagerSettings">The value to assign to <see cref="AppSettings.WorkspaceManagerSettings"/>.</param>
	/// <returns>A new record instance with the updated value.</returns>
	public static AppSettings WithWorkspaceManagerSettings(this AppSettings appSettings, WorkspaceManagerSettings workspaceManagerSettings) => appSettings with { WorkspaceManagerSettings = workspaceManagerSettings };

	/// <summary>
	/// Sets <see cref="AppSettings.JobSyncSettings"/> on the specified <see cref="AppSettings"/>.
	/// </summary>
	/// <param name="appSettings">The <see cref="AppSettings"/> to update.</param>
	/// <param name="jobSyncSettings">The value to assign to <see cref="AppSettings.JobSyncSettings"/>.</param>
	/// <returns>A new record instance with the updated value.</returns>
	public static AppSettings WithJobSyncSettings(this AppSettings appSettings, JobSyncSettings jobSyncSettings) => appSettings with { JobSyncSettings = jobSyncSettings };
}
