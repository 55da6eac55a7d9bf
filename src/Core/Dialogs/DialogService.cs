/*
 * Shows modal MsBox.Avalonia message boxes centred on the given owner window. It maps the app's
 * notification type, button set and optional link into the library's parameters, then maps the
 * clicked button back to UserRequestResponse. OpenErrorDialog is a shortcut that appends the
 * exception message, uses the error icon and offers only Ok.
 */
using Avalonia.Controls;
using SolvoLin.DocuStruct.Core.Messaging;
using MsBox.Avalonia;
using MsBox.Avalonia.Dto;
using System.Diagnostics.CodeAnalysis;

namespace SolvoLin.DocuStruct.Core.Dialogs;

[ExcludeFromCodeCoverage]
public class DialogService : IDialogService
{
	public async Task<UserRequestResponse> OpenMessageBoxDialog(
		Window attachToWindow,
		string dialogTitle,
		string dialogMessage,
		UserNotificationType notificationType,
		UserRequestResponseOptions responseOptions,
		NotificationMessageLink? link = null)
	{
		MessageBoxStandardParams messageBoxStandardParams = new()
		{
			ContentTitle = dialogTitle,
			ContentMessage = dialogMessage,
			ButtonDefinitions = ToMessageBoxButtons(responseOptions),
			Icon = ToMessageBoxIcon(notificationType),
			WindowStartupLocation = WindowStartupLocation.CenterOwner,
		};

		// The hyperlink is set only when a link is passed, so plain dialogs show no link area.
		if (link is not null)
		{
			messageBoxStandardParams.HyperLinkParams = ToHyperLinkParams(link);
		}

		return ToUserRequestResponse(await MessageBoxManager
			.GetMessageBoxStandard(messageBoxStandardParams)
			.ShowWindowDialogAsync(attachToWindow));
	}

	public async Task<UserRequestResponse> OpenErrorDialog(
		Window attachToWindow,
		string dialogTitle,
		string dialogMessage,
		Exception? ex = null)
	{
		// With no exception the message ends in a bare newline, which Trim removes, so only
		// dialogMessage is shown. For example, "Save failed" plus an exception with "Disk full"
		// becomes two lines.
		return await OpenMessageBoxDialog(attachToWindow, dialogTitle, $"{dialogMessage}{Environment.NewLine}{ex?.Message}".Trim(), UserNotificationType.Error, UserRequestResponseOptions.Ok);
	}

	/// <summary>
	/// Any value other than OkCancel, including unrecognised ones, falls back to a single Ok
	/// button.
	/// </summary>
	private static MsBox.Avalonia.Enums.ButtonEnum ToMessageBoxButtons(UserRequestResponseOptions options)
	{
		switch (options)
		{
			case UserRequestResponseOptions.OkCancel:
				return MsBox.Avalonia.Enums.ButtonEnum.OkCancel;
			case UserRequestResponseOptions.Ok:
			default:
				return MsBox.Avalonia.Enums.ButtonEnum.Ok;
		}
	}

	/// <summary>
	/// Unrecognised notification types show no icon, the same as None.
	/// </summary>
	private static MsBox.Avalonia.Enums.Icon ToMessageBoxIcon(UserNotificationType notificationType)
	{
		switch (notificationType)
		{
			case UserNotificationType.None:
				return MsBox.Avalonia.Enums.Icon.None;
			case UserNotificationType.Information:
				return MsBox.Avalonia.Enums.Icon.Info;
			case UserNotificationType.Question:
				return MsBox.Avalonia.Enums.Icon.Question;
			case UserNotificationType.Success:
				return MsBox.Avalonia.Enums.Icon.Success;
			case UserNotificationType.Error:
				return MsBox.Avalonia.Enums.Icon.Error;
			default:
				return MsBox.Avalonia.Enums.Icon.None;
		}
	}

	/// <summary>
	/// Any result other than Ok maps to Cancel, so callers can treat everything except Ok as a
	/// refusal.
	/// </summary>
	private static UserRequestResponse ToUserRequestResponse(MsBox.Avalonia.Enums.ButtonResult buttonResult)
	{
		switch (buttonResult)
		{
			case MsBox.Avalonia.Enums.ButtonResult.Ok:
				return UserRequestResponse.Ok;
			case MsBox.Avalonia.Enums.ButtonResult.Cancel:
			default:
				return UserRequestResponse.Cancel;
		}
	}

	private static HyperLinkParams? ToHyperLinkParams(NotificationMessageLink? link)
	{
		if (link is null)
		{
			return null;
		}

		return new HyperLinkParams
		{
			Action = link.Action,
			Text = link.Text,
		};
	}
}
