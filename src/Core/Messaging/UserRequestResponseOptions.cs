namespace SolvoLin.DocuStruct.Core.Messaging;

/// <summary>
/// Enum for the different response options to user prompts
/// </summary>
public enum UserRequestResponseOptions
{
	/// <summary>
	/// OK response available
	/// </summary>
	Ok,
	/// <summary>
	/// Both OK and Cancel options are available
	/// </summary>
	OkCancel
}
