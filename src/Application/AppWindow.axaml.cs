/*
 * Connects the app's messenger to this window's dialogs. Error events are logged and then shown in
 * an error dialog. Feedback and notification requests open a message box, and file save requests
 * open the platform save picker. The runtime constructor registers every handler on the injected
 * messenger. Each request handler replies with the task of the dialog it opens, so the sender can
 * await the user's answer.
 */
using System.Diagnostics.CodeAnalysis;
using Avalonia.Controls;
using Avalonia.Platform.Storage;
using CommunityToolkit.Mvvm.Messaging;
using SolvoLin.DocuStruct.Core.Dialogs;
using SolvoLin.DocuStruct.Core.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace SolvoLin.DocuStruct.Application;

/// <summary>
/// Represents the main application window for the DocuStruct application.
/// </summary>
/// <remarks>
/// The AppWindow class provides the primary user interface container for the DocuStruct application,
/// managing the lifecycle and interactions between the main content area, status display, and various
/// services such as messaging and dialog services. It implements the messenger recipient pattern to
/// handle error and notification messages throughout the application.
/// </remarks>
public partial class AppWindow : Window, IRecipient<ErrorEventMessage>
{
	private readonly IMessenger _messenger;
	private readonly IDialogService _dialogService;
	private readonly ILogger<AppWindow> _logger;

	/// <summary>
	/// Initializes a new instance of the AppWindow class with the specified messaging, dialog, and logging services.
	/// </summary>
	/// <remarks>
	/// This constructor sets up message handling for user feedback, notifications, and file save requests,
	/// enabling the window to respond to relevant application events.
	/// </remarks>
	/// <param name="messenger">The messenger service used to send and receive application messages.</param>
	/// <param name="dialogService">The service responsible for displaying dialogs to the user.</param>
	/// <param name="logger">The logger instance used to record diagnostic and operational information for the window.</param>
	public AppWindow(IMessenger messenger, IDialogService dialogService, ILogger<AppWindow> logger)
	{
		_messenger = messenger;
		_dialogService = dialogService;
		_logger = logger;

		// RegisterAll subscribes this window through each IRecipient interface it implements,
		// which here sends ErrorEventMessage to Receive.
		_messenger.RegisterAll(this);

		// The static lambda reaches the window through r instead of capturing this. The reply is
		// the unfinished dialog task, so the sender awaits the user's choice.
		_messenger.Register<AppWindow, UserFeedbackRequestMessage>(this, static async (r, m)
			=> m.Reply(r.OpenMessageDialog(m)));

		// Notifications go through the same message-box method as feedback requests, so both share
		// one dialog layout.
		_messenger.Register<AppWindow, UserNotificationMessage>(this, static async (r, m)
			=> m.Reply(r.OpenMessageDialog(m)));

		// The reply carries the picker result, which the requester reads once the user confirms or
		// cancels.
		_messenger.Register<AppWindow, FileSaveRequestMessage>(this, static async (r, m)
			=> m.Reply(r.OpenSaveFilePicker(m)));

		InitializeComponent();
	}

	/// <summary>
	/// Handles incoming error event messages asynchronously and displays them to the user.
	/// </summary>
	/// <param name="message">The error event message to be processed and shown in the UI.</param>
	public async void Receive(ErrorEventMessage message) => await ShowErrorAsync(message);

	/// <summary>
	/// Displays the specified error event message to the user.
	/// </summary>
	/// <param name="message">The error event message containing details about the error to be displayed. Cannot be null.</param>
	/// <returns>A task that represents the asynchronous operation of displaying the error message.</returns>
	public async Task ShowErrorAsync(ErrorEventMessage message)
	{
		// The error is logged before the dialog opens, so the record does not depend on how the
		// dialog ends.
		LogApplicationError(message.Message, message.Exception);
		await _dialogService.OpenErrorDialog(this, "Something went wrong...", message.Message, message.Exception);
	}

	/// <summary>
	/// Displays a message to the user.
	/// </summary>
	/// <param name="message">The message content to be shown in the message box. Cannot be null.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	private Task<UserRequestResponse> OpenMessageDialog(UserFeedbackRequestMessage message) =>
		_dialogService.OpenMessageBoxDialog(this, message.Title, message.Message, message.RequestType, message.ResponseOptions, message.Link);

	/// <summary>
	/// Opens a file save picker dialog based on the specified save file request message.
	/// </summary>
	/// <param name="message">The message containing options for the file save dialog, including title, allowed extensions, default filename, initial path, and well-known folder.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	private async Task<SaveFilePickerResult> OpenSaveFilePicker(FileSaveRequestMessage message)
	{
		FilePickerSaveOptions saveOptions = new()
		{
			Title = message.Title,
			FileTypeChoices = message.AllowedExtensions,
			SuggestedFileName = message.DefaultFilename
		};

		// A start location from InitialPath wins. For example, an InitialPath that does not
		// resolve to a folder leaves the location null, so the well-known folder is tried next.
		if (message.InitialPath is not null)
		{
			saveOptions.SuggestedStartLocation = await StorageProvider.TryGetFolderFromPathAsync(message.InitialPath);
		}

		// If neither source gives a folder, SuggestedStartLocation stays null and the picker uses
		// its own default location.
		if (saveOptions.SuggestedStartLocation is null)
		{
			if (message.WellKnownFolder is not null)
			{
				saveOptions.SuggestedStartLocation = await StorageProvider.TryGetWellKnownFolderAsync(message.WellKnownFolder.Value);
			}
		}

		return await StorageProvider.SaveFilePickerWithResultAsync(saveOptions);
	}

	/// <summary>
	/// Used for design-time support only. This constructor is not intended for runtime use.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public AppWindow()
	{
		// This constructor registers no message handlers, so a window built this way reacts to no
		// messages.
		_logger = NullLogger<AppWindow>.Instance;
		_dialogService = new DialogService();
		_messenger = WeakReferenceMessenger.Default;
	}

	/// <summary>
	/// The logging method body is source-generated. ErrorMessage fills the placeholder, and ex is
	/// attached to the log entry when it is not null.
	/// </summary>
	[LoggerMessage(Level = LogLevel.Error, Message = "Application Error: {ErrorMessage}")]
	private partial void LogApplicationError(string ErrorMessage, Exception? ex);
}
