namespace SolvoLin.DocuStruct.Core.Common
{
	/// <summary>
	/// Represents the validation status of a license.
	/// </summary>
	/// <remarks>
	/// This enum is used in conjunction with <see cref="License"/> to indicate whether a license is active, expired, missing, invalid, or unset.
	/// </remarks>
	public enum LicenseStatus
	{
		/// <summary>
		/// No license operation has been performed, or no license has been configured.
		/// </summary>
		None,
		/// <summary>
		/// The license is active and within its validity period.
		/// </summary>
		Valid,
		/// <summary>
		/// The license has expired and is past its expiration date.
		/// </summary>
		Expired,
		/// <summary>
		/// No license key has been configured on the device.  No local state exists.
		/// </summary>
		NotConfigured,
		/// <summary>
		/// The license key is malformed, not registered on the server, or does not belong to this machine.
		/// </summary>
		Invalid,
	}
}
