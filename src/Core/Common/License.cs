/*
 * Describes the outcome of a licence check as an immutable value: its status, how that status was
 * reached, and, for a valid licence, its key, expiry and lease token. The constructor is private,
 * so instances come only from the four factories, and each factory fixes a consistent combination
 * of these fields. Because this is a record, two instances compare equal when all five values
 * match.
 */
namespace SolvoLin.DocuStruct.Core.Common;

/// <summary>
/// Represents the license status, validation method, and associated metadata for a license key.
/// </summary>
public record License
{
	/// <summary>
	/// Gets the license key string.
	/// </summary>
	public string? Key { get; }

	/// <summary>
	/// Gets the current status of the license.
	/// </summary>
	public LicenseStatus Status { get; }

	/// <summary>
	/// Gets the method used to validate the license.
	/// </summary>
	public LicenseValidationMethod ValidationMethod { get; }

	/// <summary>
	/// Gets the expiry date of the license, if applicable.
	/// </summary>
	public DateTime? Expiry { get; }

	/// <summary>
	/// Gets the signed JWT obtained during license lease registration, used for offline grace periods. Null if not applicable.
	/// </summary>
	public string? LeaseJwt { get; }

	/// <summary>
	/// The optional parameters default to null so the non-valid factories can leave key, expiry and
	/// lease token unset. Only Valid supplies them.
	/// </summary>
	private License(LicenseStatus status, LicenseValidationMethod validationMethod, string? key = null, DateTime? expiry = null, string? licenseLeaseJwt = null)
	{
		// The properties have no setters, so these values are fixed for the life of the instance,
		// and a with-expression cannot change them.
		Key = key;
		// Status and ValidationMethod vary independently. Invalid(Server) and Invalid(Offline)
		// share a status but record different checks, while Default and NotConfigured differ only
		// in status.
		Status = status;
		ValidationMethod = validationMethod;
		// Expiry is stored exactly as passed, with no conversion of its time zone or DateTimeKind.
		Expiry = expiry;
		LeaseJwt = licenseLeaseJwt;
	}

	/// <summary>
	/// Creates a default license instance with no key, status, validation method, expiry, or lease token.
	/// </summary>
	/// <returns>A default <see cref="License"/> instance with no key, None status, NotValidated method, null expiry, and null lease token.</returns>
	public static License Default() => new(LicenseStatus.None, LicenseValidationMethod.NotValidated);
	/// <summary>
	/// Creates a license instance indicating that no license has been configured.
	/// </summary>
	/// <returns>A <see cref="License"/> representing a missing or unconfigured license with a NotConfigured status and unvalidated method.</returns>
	public static License NotConfigured() => new(LicenseStatus.NotConfigured, LicenseValidationMethod.NotValidated);
	/// <summary>
	/// Creates a license instance indicating validation failure.
	/// </summary>
	/// <param name="validationMethod">The method used to validate the license.</param>
	/// <returns>A <see cref="License"/> representing a failed validation with the given validation method.</returns>
	public static License Invalid(LicenseValidationMethod validationMethod) => new(LicenseStatus.Invalid, validationMethod);
	/// <summary>
	/// Creates a <see cref="License"/> instance representing a valid license.
	/// </summary>
	/// <param name="key">The license key identifying this license.</param>
	/// <param name="expiry">The date and time when the license expires.</param>
	/// <param name="leaseJwt">The signed JWT obtained during license registration, used for offline grace periods, or null if not applicable.</param>
	/// <param name="validationMethod">The method used to validate the license.</param>
	/// <returns>A new <see cref="License"/> containing the provided key, expiry, and validation details, with Status set to Valid.</returns>
	public static License Valid(string key, DateTime expiry, string? leaseJwt, LicenseValidationMethod validationMethod) => new(LicenseStatus.Valid, validationMethod, key, expiry, leaseJwt);
}
