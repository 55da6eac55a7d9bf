using Avalonia;
using Avalonia.Headless;
using Microsoft.Extensions.DependencyInjection;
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
}
