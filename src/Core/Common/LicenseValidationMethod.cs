namespace SolvoLin.DocuStruct.Core.Common;

/// <summary>
/// Represents the method used to validate a license.
/// </summary>
public enum LicenseValidationMethod
{
	/// <summary>
	/// Validation was performed against the licensing server.
	/// </summary>
	Server,

	/// <summary>
	/// Validation was performed locally using a Job Structure file.
	/// </summary>
	JobStructure,

	/// <summary>
	/// Validation was performed using cached or stored signed responses.
	/// </summary>
	Offline,

	/// <summary>
	/// Validation has not yet been performed.
	/// </summary>
	NotValidated,

	/// <summary>
	/// Validation was performed online against the licence gateway.
	/// </summary>
	Online,

	/// <summary>
	/// Validation was performed with the stored signed lease.
	/// </summary>
	OfflineLease,
}
