/*
 * Checks that the App's dependency container can build every service it registers, and that a
 * settings file written without a job sync provider is brought up to date and loaded.
 */
using Microsoft.Extensions.DependencyInjection;
using SolvoLin.DocuStruct.Core.Settings;

namespace SolvoLin.DocuStruct.Tests;

public class StartupTests
{
	[Fact]
	public Task EveryRegisteredServiceResolvesFromTheAppContainer() => TestApp.Run(async () =>
	{
		// Open generic definitions are skipped because they cannot be resolved without type
		// arguments. Keyed services are resolved by their key.
		foreach (var descriptor in TestApp.AppServices().Where(d => !d.ServiceType.IsGenericTypeDefinition))
		{
			object? service = descriptor.IsKeyedService
				? TestApp.Container.GetRequiredKeyedService(descriptor.ServiceType, descriptor.ServiceKey)
				: TestApp.Container.GetRequiredService(descriptor.ServiceType);
			Assert.NotNull(service);
		}
	});

	[Fact]
	public Task OldSettingsFileIsMigratedAndLoaded() => TestApp.Run(async () =>
	{
		Directory.CreateDirectory(TestApp.SettingsPath);
		string settingsFile = Path.Combine(TestApp.SettingsPath, "settings.json");
		// This file has no Provider and no LicenseSettings, which the loaded settings are expected
		// to fill in while the date format is kept.
		File.WriteAllText(settingsFile, """
		{
		  "DocuStructSettings": { "DateFormat": "yyyy-MM-dd" },
		  "UtilitySettings": { "QuickEmailSettings": { "SubjectFormat": "{JobNumber}" } },
		  "WorkspaceManagerSettings": { "RootDirectory": "/jobs", "PathPattern": ["{ClientName}"], "Subfolders": [] },
		  "JobSyncSettings": { "RollSettings": { "ApiKey": "" } }
		}
		""");

		var settingsService = TestApp.Get<ISettingsService>();
		var result = await settingsService.LoadAppSettingsAsync(CancellationToken.None);

		Assert.True(result.Succeeded, result.Exception?.ToString());
		Assert.Equal("RollHQ", settingsService.AppSettings.JobSyncSettings.Provider);
		Assert.Equal(string.Empty, settingsService.AppSettings.LicenseSettings.Key);
		Assert.Equal("yyyy-MM-dd", settingsService.AppSettings.DocuStructSettings.DateFormat);
		// The migrated settings are written back to the file, not only held in memory.
		Assert.Contains("\"Provider\": \"RollHQ\"", File.ReadAllText(settingsFile));
	});
}
