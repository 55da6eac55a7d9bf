/*
 * Entry point that registers process-wide exception loggers, lets Velopack run its startup
 * handling, then starts Avalonia with a classic desktop lifetime. Any exception escaping startup
 * is logged as fatal through Avalonia's log sink and not rethrown.
 */
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Velopack;

namespace SolvoLin.DocuStruct;

[ExcludeFromCodeCoverage]
internal sealed class Program
{
	/// <summary>
	/// Initialization code. Don't use any Avalonia, third-party APIs or any
	/// SynchronizationContext-reliant code before AppMain is called: things aren't initialized
	/// yet and stuff might break.
	/// </summary>
	[STAThread]
	public static void Main(string[] args)
	{
		SetupExceptionHandling();
		try
		{
			// Velopack runs first because its install and update hooks may end the process before
			// any UI starts.
			BuildVelopack().Run();

			_ = BuildAvaloniaApp()
			.StartWithClassicDesktopLifetime(args);
		}
		catch (Exception ex)
		{
			// With no log sink configured, the crash is not recorded anywhere.
			Avalonia.Logging.Logger.Sink?.Log(Avalonia.Logging.LogEventLevel.Fatal, nameof(Main), null, $"Application crashed: {ex.Message}");
		}
	}

	public static void SetupExceptionHandling()
	{
		AppDomain.CurrentDomain.UnhandledException += (s, e) =>
			Avalonia.Logging.Logger.Sink?.Log(Avalonia.Logging.LogEventLevel.Fatal, nameof(Main), s, $"Unhandled domain exception: {((Exception)e.ExceptionObject).Message}");

		TaskScheduler.UnobservedTaskException += (s, e) =>
		{
			Avalonia.Logging.Logger.Sink?.Log(Avalonia.Logging.LogEventLevel.Error, nameof(Main), s, $"Unobserved task exception: {e.Exception.Message}");
			// Marking the exception observed stops it from being escalated, so it is only logged.
			e.SetObserved();
		};
	}

	public static VelopackApp BuildVelopack() => VelopackApp.Build();

	public static AppBuilder BuildAvaloniaApp()
		=> AppBuilder.Configure<App>()
			.UsePlatformDetect()
			.UseWaylandWithFallback()
			.WithInterFont()
			.LogToTrace();
}
