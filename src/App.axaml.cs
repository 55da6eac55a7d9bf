/*
 * Builds the dependency-injection container, logs and swallows UI-thread exceptions, and, under a
 * classic desktop lifetime, prepares configs, resolves core services early and fills the main
 * window's two named content slots. Container and AppCancellationToken are the state shared with
 * the rest of the app through IApp; the token is cancelled when the main window closes.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Markup.Xaml;
using SolvoLin.DocuStruct.Application;
using SolvoLin.DocuStruct.Application.StatusBar;
using SolvoLin.DocuStruct.Core.Filesystem;
using SolvoLin.DocuStruct.Core.Helpers;
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.Core.Settings;
using SolvoLin.DocuStruct.DocumentGeneration;
using SolvoLin.DocuStruct.JobSync;
using SolvoLin.DocuStruct.Licensing;
using SolvoLin.DocuStruct.TemplateManagement;
using SolvoLin.DocuStruct.WorkspaceManagement;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace SolvoLin.DocuStruct;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class App : Avalonia.Application, IApp
{
	/// <summary>
	/// Stays null until OnFrameworkInitializationCompleted builds it, and AppInit and ServiceWarmup
	/// do nothing while it is null.
	/// </summary>
	public IServiceProvider? Container { get; private set; }
	public CancellationToken? AppCancellationToken { get; private set; }

	public override void Initialize() => AvaloniaXamlLoader.Load(this);

	public override void OnFrameworkInitializationCompleted()
	{
		// Configure DI services
		var appServices = new ServiceCollection();
		appServices.AddServices();
		appServices.AddServiceProviders();
		appServices.AddDocumentProviders();
		appServices.AddViewModels();
		appServices.AddViews();

		// Only the main window's Closing handler holds this source, so closing that window is the
		// one path here that cancels the token.
		var appCancellationTokenSource = new CancellationTokenSource();
		AppCancellationToken = appCancellationTokenSource.Token;

		Container = appServices.BuildServiceProvider();
		var logger = Container.GetRequiredService<ILogger<App>>();

		// Setting Handled keeps the app running after a UI-thread exception, which is only logged.
		Dispatcher.UnhandledException += (_, e) =>
		{
			logger.LogError(e.Exception, "Unhandled UI exception: {Message}", e.Exception.Message);
			e.Handled = true;
		};

		// Load main window
		if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
		{
			// Configs are initialised before any of the warmed-up services are resolved, and both
			// happen before the window is created.
			AppInit();
			ServiceWarmup();

			var mainWindow = Container.GetRequiredService<Window>();
			// The main window's XAML must define ContentControls named MainContent and StatusBar.
			var mainContent = mainWindow.GetControl<ContentControl>("MainContent");
			var statusBar = mainWindow.GetControl<ContentControl>("StatusBar");

			mainContent.Content = Container.GetRequiredService<IAppRoot>();
			statusBar.Content = Container.GetRequiredService<SolvoLin.DocuStruct.Application.StatusBar.StatusBar>();

			mainWindow.Closing += (sender, e) =>
			{
				appCancellationTokenSource.Cancel();
			};

			desktop.MainWindow = mainWindow;
		}

		base.OnFrameworkInitializationCompleted();
	}

	private void AppInit()
	{
		if (Container is not IServiceProvider services)
		{
			return;
		}

		var filesystemService = services.GetRequiredService<IFilesystemService>();
		filesystemService.InitConfigs();
	}

	/// <summary>
	/// The resolved instances are discarded; resolving them is what builds them, here and in this
	/// order, ahead of the views.
	/// </summary>
	private void ServiceWarmup()
	{
		if (Container is not IServiceProvider services)
		{
			return;
		}

		// Warm up services that need to initialize before other services
		services.GetRequiredService<ILicensingService>();
		services.GetRequiredService<ISettingsService>();
		services.GetRequiredService<ITemplateManagementService>();
		services.GetRequiredService<IJobSyncService>();
		services.GetRequiredService<IWorkspaceManagerService>();
	}
}
