using Avalonia.Controls;
using SolvoLin.DocuStruct.Core.Messaging;

namespace SolvoLin.DocuStruct.Core.Dialogs;

/// <summary>
/// Interface for dialog operations like message boxes and confirmations
/// </summary>
public interface IDialogService
{
	/// <summary>
	/// Shows a message box with title and message
	/// </summary>
	public Task<UserRequestResponse> OpenMessageBoxDialog(Window? attachToWindow, string dialogTitle, string dialogMessage, UserNotificationType notificationType, UserRequestResponseOptions responseOptions, NotificationMessageLink? link = null);
	/// <summary>
	/// Shows an error dialog with title and message
	/// </summary>
	public Task<UserRequestResponse> OpenErrorDialog(Window? attachToWindow, string dialogTitle, string dialogMessage, Exception? ex = null);
}
