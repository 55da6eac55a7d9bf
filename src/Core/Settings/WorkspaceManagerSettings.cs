namespace SolvoLin.DocuStruct.Core.Settings;

/// <summary>
/// Represents the settings configuration for the workspace manager utility.
/// </summary>
/// <param name="RootDirectory">The root mounted directory which contains the jobs.</param>
/// <param name="PathPattern">The path pattern which defines a job directory.</param>
/// <param name="Subfolders">The collection of subfolders within a job directory.</param>
public record WorkspaceManagerSettings(
	string RootDirectory,
	string[] PathPattern,
	string[] Subfolders
	);

/// <summary>
/// With-setter extensions for <see cref="WorkspaceManagerSettings"/>.
/// </summary>
public static class WorkspaceManagerSettingsExtensions
{
	/// <summary>
	/// Sets <see cref="WorkspaceManagerSettings.RootDirectory"/> on the specified <see cref="WorkspaceManagerSettings"/>.
	/// </summary>
	/// <param name="workspaceManagerSettings">The <see cref="WorkspaceManagerSettings"/> to update.</param>
	/// <param name="rootDirectory">The value to assign to <see cref="WorkspaceManagerSettings.RootDirectory"/>.</param>
	/// <returns>A new record instance with the updated value.</returns>
	public static WorkspaceManagerSettings WithRootDirectory(this WorkspaceManagerSettings workspaceManagerSettings, string rootDirectory) => workspaceManagerSettings with { RootDirectory = rootDirectory };

	/// <summary>
	/// Sets <see cref="WorkspaceManagerSettings.PathPattern"/> on the specified <see cref="WorkspaceManagerSettings"/>.
	/// </summary>
	/// <param name="workspaceManagerSettings">The <see cref="WorkspaceManagerSettings"/> to update.</param>
	/// <param name="pathPattern">The value to assign to <see cref="WorkspaceManagerSettings.PathPattern"/>.</param>
	/// <returns>A new record instance with the updated value.</returns>
	public static WorkspaceManagerSettings WithPathPattern(this WorkspaceManagerSettings workspaceManagerSettings, string[] pathPattern) => workspaceManagerSettings with { PathPattern = pathPattern };

	/// <summary>
	/// Sets <see cref="WorkspaceManagerSettings.Subfolders"/> on the specified <see cref="WorkspaceManagerSettings"/>.
	/// </summary>
	/// <param name="workspaceManagerSettings">The <see cref="WorkspaceManagerSettings"/> to update.</param>
	/// <param name="subfolders">The value to assign to <see cref="WorkspaceManagerSettings.Subfolders"/>.</param>
	/// <returns>A new record instance with the updated value.</returns>
	public static WorkspaceManagerSettings WithSubfolders(this WorkspaceManagerSettings workspaceManagerSettings, string[] subfolders) => workspaceManagerSettings with { Subfolders = subfolders };
}
