/*
 * Decides which page the shell shows. It starts on the welcome page. InitialiseApp asks services
 * to prepare, waits for all of them and then announces that start-up is done. License changes from
 * the licensing service then move between the welcome and main pages, and each move is announced.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using SolvoLin.DocuStruct.Application.Welcome;
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.Licensing;
using SolvoLin.DocuStruct.Main;
using Microsoft.Extensions.Logging;

namespace SolvoLin.DocuStruct.Application;

/// <summary>
/// Main shell page that selects which page is shown based on the active license state.
/// </summary>
public partial class AppRootViewModel : BaseViewModel, IAppRootViewModel, IRecipient<PropertyChangedMessage<License>>
{
	private readonly IWelcomePageViewModel _welcomeViewModel;
	private readonly IMainPageViewModel _mainPageViewModel;
	private readonly ILogger<AppRootViewModel> _logger;

	/// <summary>
	/// The currently displayed page view model.
	/// </summary>
	[ObservableProperty]
	private IBaseViewModel _currentPage;

	/// <summary>
	/// Initializes a new instance of the <see cref="AppRootViewModel" /> class.
	/// </summary>
	/// <param name="messenger">The message bus used for application events.</param>
	/// <param name="welcomeViewModel">The welcome page view model.</param>
	/// <param name="mainPageViewModel">The main products and actions page view model.</param>
	/// <param name="logger">The logger for this view model.</param>
	public AppRootViewModel(
		IMessenger messenger,
		IWelcomePageViewModel welcomeViewModel,
		IMainPageViewModel mainPageViewModel,
		ILogger<AppRootViewModel> logger)
		: base(messenger)
	{
		_welcomeViewModel = welcomeViewModel;
		_mainPageViewModel = mainPageViewModel;
		_logger = logger;
		// Sets the backing field directly, so no change notification fires during construction.
		_currentPage = welcomeViewModel;
		// Turns on message reception for license changes; Dispose turns it off again.
		IsActive = true;
	}

	/// <inheritdoc />
	public async Task InitialiseApp()
	{
		LogInitialisingApp();
		// Send returns the request, which enumerates the tasks that services replied with. Each
		// task is awaited in turn, so if one throws, the initialised message is never sent.
		await foreach (var task in Messenger.Send<AppInitialisingEventMessage>())
		{
			await task;
		}
		LogInitialisedApp();
		Messenger.Send<AppInitialisedEventMessage>();
	}

	/// <inheritdoc />
	public void Receive(PropertyChangedMessage<License> message)
	{
		// Ignores License property messages unless they carry CurrentLicense and come from a
		// licensing service.
		if (message.PropertyName == nameof(ILicensingService.CurrentLicense) && message.Sender is ILicensingService)
		{
			LogCheckingLicenseChange();
			// Switching happens only when the page and the license disagree. For example, a second
			// Valid update while the main page is showing does nothing, so the confirmed message
			// is not sent again.
			if (message.NewValue.Status == LicenseStatus.Valid && CurrentPage is IWelcomePageViewModel)
			{
				LogValidLicenseSwitchingToMainPage();
				CurrentPage = _mainPageViewModel;
				// Sent after CurrentPage changes, so listeners find the main page already set.
				Messenger.Send<LicenseConfirmedEventMessage>();
			}
			else if (message.NewValue.Status != LicenseStatus.Valid && CurrentPage is not IWelcomePageViewModel)
			{
				LogInvalidLicenseSwitchingToWelcomePage();
				CurrentPage = _welcomeViewModel;
				Messenger.Send<LicenseRevokedEventMessage>();
			}
		}
	}

	/// <inheritdoc />
	public void Dispose()
	{
		IsActive = false;
		GC.SuppressFinalize(this);
	}

	[LoggerMessage(Level = LogLevel.Debug, Message = "Beginning App Initialisation, sending AppInitialisingEventMessage")]
	private partial void LogInitialisingApp();

	[LoggerMessage(Level = LogLevel.Debug, Message = "App Initialisation completed, sending AppInitialisedEventMessage")]
	private partial void LogInitialisedApp();

	[LoggerMessage(Level = LogLevel.Debug, Message = "Checking updated license information")]
	private partial void LogCheckingLicenseChange();

	[LoggerMessage(Level = LogLevel.Debug, Message = "License confirmed valid, switching to Main page")]
	private partial void LogValidLicenseSwitchingToMainPage();

	[LoggerMessage(Level = LogLevel.Debug, Message = "License confirmed invalid, switching to Welcome page")]
	private partial void LogInvalidLicenseSwitchingToWelcomePage();
}
