using Avalonia.Platform.Storage;
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace SolvoLin.DocuStruct.Core.Messaging;

/// <summary>
/// A message to request user input on a previous task or for general information
/// </summary>
/// <param name="title">The title of the notification</param>
/// <param name="message">The message to display</param>
/// <param name="requestType">The type of message that determines the level of importance</param>
/// <param name="responseOptions">The options that the response can contain</param>
/// <param name="link">An optional link to display</param>
public class UserFeedbackRequestMessage(
	string title,
	string message,
	UserNotificationType requestType,
	UserRequestResponseOptions responseOptions,
	NotificationMessageLink? link = null) : AsyncRequestMessage<UserRequestResponse>
{
	/// <summary>
	/// Gets the title of the notification
	/// </summary>
	public string Title { get; init; } = title;

	/// <summary>
	/// Gets The message to display
	/// </summary>
	public string Message { get; init; } = message;

	/// <summary>
	/// Gets the type of message that determines the level of importance
	/// </summary>
	public UserNotificationType RequestType { get; init; } = requestType;

	/// <summary>
	/// Gets the options that the response can contain
	/// </summary>
	public UserRequestResponseOptions ResponseOptions { get; init; } = responseOptions;

	/// <summary>
	/// Gets an action to take if this message is clicked
	/// </summary>
	public NotificationMessageLink? Link { get; init; } = link;
}

/// <summary>
/// A message to notify the user of a status
/// </summary>
/// <param name="title">The title of the notification</param>
/// <param name="message">The message to display</param>
/// <param name="notificationType">The message type to display</param>
/// <param name="link">An optional link to display</param>
public class UserNotificationMessage(string title, string message, UserNotificationType notificationType, NotificationMessageLink? link = null)
	: UserFeedbackRequestMessage(title, message, notificationType, UserRequestResponseOptions.Ok, link)
{ }

/// <summary>
/// Represents a request to save a file, with options for specifying the file save dialog's properties such as title,
/// allowed file types, and default filename.
/// </summary>
/// <param name="title">The title displayed in the file save dialog.</param>
/// <param name="allowedExtensions">An array of <see cref="FilePickerFileType"/> objects that define the file types the user can save as. Each
/// item specifies a file type name and the allowed extensions (e.g., "*.log", "*.txt") that can be selected in the
/// dialog.</param>
/// <param name="defaultExtension">The default file extension to use when the user does not specify one. Should correspond to one of the extensions in
/// <paramref name="allowedExtensions"/>.</param>
/// <param name="defaultFilename">The default filename shown in the file save dialog. Used as the initial filename when the dialog opens.</param>
/// <param name="initialPath">An optional initial path that specifies the directory to open in the file save dialog.</param>
/// <param name="wellKnownFolder">An optional value indicating a well-known system folder to use as the initial directory in the file save dialog.</param>
public class FileSaveRequestMessage(
	string title,
	FilePickerFileType[] allowedExtensions,
	string defaultExtension,
	string defaultFilename,
	string? initialPath = null,
	WellKnownFolder? wellKnownFolder = null) : AsyncRequestMessage<SaveFilePickerResult>
{
	/// <summary>
	/// Gets the title of the file save dialog
	/// </summary>
	public string Title { get; init; } = title;

	/// <summary>
	/// Gets The set of allowed file types for saving, each with a description and allowed extensions.
	/// </summary>
	public FilePickerFileType[] AllowedExtensions { get; init; } = allowedExtensions;

	/// <summary>
	/// Gets The default file extension to use when the user does not specify one.
	/// </summary>
	public string DefaultExtension { get; init; } = defaultExtension;

	/// <summary>
	/// Gets the filename to use by default
	/// </summary>
	public string DefaultFilename { get; init; } = defaultFilename;

	/// <summary>
	/// Gets the initial path to use by default if not known
	/// </summary>
	public string? InitialPath { get; init; } = initialPath;

	/// <summary>
	/// Gets a well known folder to use by default if not known
	/// </summary>
	public WellKnownFolder? WellKnownFolder { get; init; } = wellKnownFolder;
}
