namespace SolvoLin.DocuStruct.Core.Messaging;

/// <summary>
/// Enum for the different types of user prompts
/// </summary>
public enum UserRequestResponse
{
	/// <summary>
	/// OK response, do the thing
	/// </summary>
	Ok,
	/// <summary>
	/// Cancel the thing being asked for
	/// </summary>
	Cancel
}
