namespace SolvoLin.DocuStruct.Core.Settings;

/// <summary>
/// Represents the settings configuration for job synchronization.
/// </summary>
/// <param name="Provider">The job sync provider base name to use.</param>
/// <param name="RollSettings">The settings for Roll providers.</param>
public record JobSyncSettings(
	string Provider,
	RollSettings RollSettings
	);

/// <summary>
/// With-setter extensions for <see cref="JobSyncSettings"/>.
/// </summary>
public static class JobSyncSettingsExtensions
{
	/// <summary>
	/// Sets <see cref="JobSyncSettings.RollSettings"/> on the specified <see cref="JobSyncSettings"/>.
	/// </summary>
	/// <param name="jobSyncSettings">The <see cref="JobSyncSettings"/> to update.</param>
	/// <param name="rollSettings">The value to assign to <see cref="JobSyncSettings.RollSettings"/>.</param>
	/// <returns>A new record instance with the updated value.</returns>
	public static JobSyncSettings WithRollSettings(this JobSyncSettings jobSyncSettings, RollSettings rollSettings) => jobSyncSettings with { RollSettings = rollSettings };
}
