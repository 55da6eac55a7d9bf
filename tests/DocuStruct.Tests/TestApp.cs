using Avalonia;
using Avalonia.Headless;
using Avalonia.Platform.Storage;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using SolvoLin.DocuStruct.Core.Helpers;
using SolvoLin.DocuStruct.Core.Settings;
using SolvoLin.DocuStruct.JobSync;
using SolvoLin.DocuStruct.Licensing;
using SolvoLin.DocuStruct.TemplateManagement;
using SolvoLin.DocuStruct.WorkspaceManagement;
using SolvoLin.DocuStruct.Core.Filesystem;

namespace SolvoLin.DocuStruct.Tests;

/// <summary>
/// Starts the program's own App on Avalonia's headless platform, once for all tests, with its
/// settings folder under a temporary XDG_CONFIG_HOME.
/// </summary>
public static class TestApp
{
	public static readonly string ConfigHome = Directory.CreateTempSubdirectory("docustruct-tests").FullName;

	private static readonly Lazy<HeadlessUnitTestSession> _session = new(() =>
	{
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ConfigHome);
		// As Program.Main does, Velopack runs before Avalonia starts.
		Velopack.VelopackApp.Build().Run();
		return HeadlessUnitTestSession.StartNew(typeof(TestApp));
	});

	public static AppBuilder BuildAvaloniaApp() => AppBuilder.Configure<App>().UseHeadless(new AvaloniaHeadlessPlatformOptions());

	public static string SettingsPath => Get<IFilesystemService>().AppSettingsPath;

	public static IServiceProvider Container => ((App)Avalonia.Application.Current!).Container!;

	public static Task Run(Func<Task> test) => _session.Value.Dispatch(async () => { await test(); return 0; }, CancellationToken.None);

	public static T Get<T>() where T : notnull => Container.GetRequiredService<T>();

	/// <summary>
	/// The services that App registers, in its order.
	/// </summary>
	public static ServiceCollection AppServices()
	{
		var services = new ServiceCollection();
		services.AddServices();
		services.AddServiceProviders();
		services.AddDocumentProviders();
		services.AddViewModels();
		services.AddViews();
		return services;
	}

	/// <summary>
	/// A container built as App builds it, with a messenger of its own, the given handler for the
	/// program's HTTP calls, and no main window: the headless App's storage provider serves files,
	/// and the test answers the dialogs' messages itself.
	/// </summary>
	public static ServiceProvider NewContainer(HttpMessageHandler handler, ILauncher? launcher = null)
	{
		var services = AppServices();
		services.AddSingleton(handler);
		services.AddSingleton(Get<IStorageProvider>());
		services.AddSingleton(launcher ?? Get<ILauncher>());
		var container = services.BuildServiceProvider();
		// As App's ServiceWarmup does, these are built before anything else.
		container.GetRequiredService<ILicensingService>();
		container.GetRequiredService<ISettingsService>();
		container.GetRequiredService<ITemplateManagementService>();
		container.GetRequiredService<IJobSyncService>();
		container.GetRequiredService<IWorkspaceManagerService>();
		return container;
	}

	/// <summary>
	/// Writes settings.json and loads it through the container's settings service, as start-up does.
	/// </summary>
	public static async Task LoadSettings(IServiceProvider container, AppSettings settings)
	{
		Directory.CreateDirectory(SettingsPath);
		File.WriteAllText(Path.Combine(SettingsPath, AppSettings.Filename), JsonSerializer.Serialize(settings));
		var result = await container.GetRequiredService<ISettingsService>().LoadAppSettingsAsync(CancellationToken.None);
		Assert.True(result.Succeeded, result.Message);
	}
}
