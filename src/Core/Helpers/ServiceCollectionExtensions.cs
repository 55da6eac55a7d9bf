/*
 * Registers the application's services, job sync providers, document generation providers, view
 * models and views with the dependency injection container, each group through its own extension
 * method. Stateful services are singletons shared for the app's lifetime, while stateless services
 * and every view model except the root are transient. The groups depend on each other: AddServices
 * maps Window, the storage provider and the launcher onto the AppWindow singleton that AddViews
 * registers, so all groups must be added before the provider resolves them. Job sync providers are
 * keyed by type name so they can be looked up by string.
 */
using System.Diagnostics.CodeAnalysis;
using Avalonia.Controls;
using Avalonia.Platform.Storage;
using CommunityToolkit.Mvvm.Messaging;
using SolvoLin.DocuStruct.Application;
using SolvoLin.DocuStruct.Application.StatusBar;
using SolvoLin.DocuStruct.Application.Welcome;
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.Core.Dialogs;
using SolvoLin.DocuStruct.Core.Filesystem;
using SolvoLin.DocuStruct.Core.Settings;
using SolvoLin.DocuStruct.Core.Settings.SettingsSchemaMigrations;
using SolvoLin.DocuStruct.DocumentGeneration;
using SolvoLin.DocuStruct.DocumentGeneration.Providers;
using SolvoLin.DocuStruct.DocumentGeneration.Providers.OpenXmlProviders;
using SolvoLin.DocuStruct.JobSync;
using SolvoLin.DocuStruct.JobSync.Providers;
using SolvoLin.DocuStruct.JobSync.Providers.Roll;
using SolvoLin.DocuStruct.Licensing;
using SolvoLin.DocuStruct.Main;
using SolvoLin.DocuStruct.Settings;
using SolvoLin.DocuStruct.TemplateManagement;
using SolvoLin.DocuStruct.WorkspaceManagement;
using Ganss.Xss;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Velopack.Locators;

namespace SolvoLin.DocuStruct.Core.Helpers;

/// <summary>
/// Extension methods for IServiceCollection to add services, providers, and view models.
/// </summary>
[ExcludeFromCodeCoverage]
public static class ServiceCollectionExtensions
{
	/// <summary>
	/// Adds all services to the service collection.
	/// </summary>
	public static void AddServices(this IServiceCollection services)
	{
		// It's important to be careful when logging anything, especially not passwords!
		LogLevel minimumLogLevel = LogLevel.Warning;

		// Window is not a separate instance but forwards to the AppWindow singleton, so anything
		// asking for Window gets the main window. The CancellationTokenSource is one instance
		// shared across the app. Further down, AppSettings is transient, so each resolution reads
		// the settings service's current object, and StorageProvider and Launcher are likewise
		// fetched from the window at each resolution. Console logging keeps only Warning and
		// above.
		services.AddSingleton<Window>(p => p.GetRequiredService<AppWindow>())
		.AddSingleton<CancellationTokenSource>()

		// Stateful Services
		.AddSingleton<ISettingsService, SettingsService>()
		.AddSingleton<IFilesystemService, FilesystemService>()
		.AddSingleton<IJobSyncService, JobSyncService>()
		.AddSingleton<IWorkspaceManagerService, WorkspaceManagerService>()
		.AddSingleton<ILicensingService, LicensingService>()
		.AddSingleton<ITrustService>(p => new TrustService(p.GetRequiredService<ILogger<TrustService>>()))
		.AddSingleton<ITemplateManagementService, TemplateManagementService>()
		.AddSingleton<IMessenger, WeakReferenceMessenger>()
		.AddSingleton<IDialogService, DialogService>()

		// Stateless Services
		.AddTransient<IDocumentGenerationService, DocumentGenerationService>()
		.AddTransient<ITemplateMappingVisitor, TemplateMappingVisitor>()
		.AddTransient<IMappingService, MappingService>()

		// External Services
		.AddSingleton<IJsonSchemaMigrationsService, JsonSchemaMigrationsService>()

		// Shared helpers
		.AddSingleton<IStringHelpersService, StringHelpersService>()
		.AddSingleton<IResourcesService, ResourcesService>()
		// Settings levels
		.AddTransient((p) => p.GetRequiredService<ISettingsService>().AppSettings)

		// Licensing stuff
		.AddSingleton<HttpMessageHandler>(new HttpClientHandler())
		.AddSingleton<IHtmlSanitizer>(HtmlSanitizerHelpers.TagStripSanitizer)
		.AddSingleton((_) => VelopackLocator.Current)
		// External app stuff
		.AddTransient((p) => p.GetRequiredService<AppWindow>().StorageProvider)
		.AddTransient((p) => p.GetRequiredService<AppWindow>().Launcher)
		.AddLogging(b => b.AddConsole().SetMinimumLevel(minimumLogLevel));
	}

	/// <summary>
	/// Adds job sync providers to the service collection.
	/// </summary>
	public static void AddServiceProviders(this IServiceCollection services) => services
		.AddKeyedJobSyncProvider<NoJobSyncProvider>()
		.AddKeyedJobSyncProvider<RollHQJobSyncProvider>();

	/// <summary>
	/// Adds transient document generation providers to the service collection.
	/// </summary>
	public static void AddDocumentProviders(this IServiceCollection services) => services
		.AddTransient<IDocumentGenerationProviderRegistry, DocumentGenerationProviderRegistry>()
		.AddTransient<IDocumentGenerationProvider, OpenXmlWordDocumentProvider>()
		.AddTransient<OpenXmlWordDocumentProvider>();

	/// <summary>
	/// Adds view models to the service collection. The Main page's view model is one instance, so the
	/// page that the view locator builds shows the one that the root view model switched to, and
	/// that has received the settings since start-up.
	/// </summary>
	public static void AddViewModels(this IServiceCollection services) => services
		.AddSingleton<IAppRootViewModel, AppRootViewModel>()
		.AddTransient<IStatusBarViewModel, StatusBarViewModel>()
		.AddTransient<IWelcomePageViewModel, WelcomePageViewModel>()
		.AddSingleton<IMainPageViewModel, MainPageViewModel>();

	/// <summary>
	/// Adds views to the service collection.
	/// </summary>
	public static void AddViews(this IServiceCollection services) => services
		.AddSingleton<AppWindow>()
		.AddSingleton<IAppRoot, AppRoot>()
		.AddSingleton<StatusBar>()
		.AddTransient<BasePage<IWelcomePageViewModel>, WelcomePage>()
		.AddTransient<BasePage<IMainPageViewModel>, MainPage>();

	/// <summary>
	/// Registers T as a transient IJobSyncProvider keyed by its class name. For example,
	/// RollHQJobSyncProvider is resolved with the key "RollHQJobSyncProvider", and each resolution
	/// creates a new instance. Renaming a provider class therefore changes its key.
	/// </summary>
	private static IServiceCollection AddKeyedJobSyncProvider<T>(this IServiceCollection services)
		where T : class, IJobSyncProvider => services.AddKeyedTransient<IJobSyncProvider, T>(typeof(T).Name);
}
