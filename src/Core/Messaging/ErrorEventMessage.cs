namespace SolvoLin.DocuStruct.Core.Messaging;

/// <summary>
/// Represents an error condition
/// </summary>
public record ErrorEventMessage(string Message, Exception? Exception) : EventMessage
{
	/// <summary>
	/// Creates an error event message from an exception, using its message.
	/// </summary>
	/// <param name="exception">The exception associated with the error event message.</param>
	public ErrorEventMessage(Exception exception)
		: this(exception.Message, exception) { }

	/// <summary>
	/// Represents an error condition by combining a standard event message with an error message and an optional
	/// exception.
	/// </summary>
	/// <param name="errorMessage">The message describing the error that occurred.</param>
	public ErrorEventMessage(string errorMessage)
		: this(errorMessage, null) { }
}
