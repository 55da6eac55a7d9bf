namespace SolvoLin.DocuStruct.Core.Messaging;

/// <summary>
/// Enum for the different types of notifications
/// </summary>
public enum UserNotificationType
{
	/// <summary>
	/// No notification
	/// </summary>
	None,
	/// <summary>
	/// Informational notification
	/// </summary>
	Information,
	/// <summary>
	/// Question notification
	/// </summary>
	Question,
	/// <summary>
	/// Success notification
	/// </summary>
	Success,
	/// <summary>
	/// Error notification
	/// </summary>
	Error,
	/// <summary>
	/// Warning notification
	/// </summary>
	Warning
}
