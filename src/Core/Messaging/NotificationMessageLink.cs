namespace SolvoLin.DocuStruct.Core.Messaging;

/// <summary>
/// Represents a clickable link to be displayed in a notification message.
/// </summary>
/// <param name="Action">The action to take when clicked.</param>
/// <param name="Text">The string to be displayed for the link.</param>
public record NotificationMessageLink(Action Action, string Text);
