/*
 * Immutable outcome of a lease check, created only through Valid, which records an expiry, or
 * Invalid, which leaves Expiry null.
 */
namespace SolvoLin.DocuStruct.Licensing;

public record LeaseValidationResult
{
	private LeaseValidationResult(bool verifiedValid, DateTime? expiry = null)
	{
		VerifiedValid = verifiedValid;
		Expiry = expiry;
	}

	public bool VerifiedValid { get; }
	public DateTime? Expiry { get; }

	public static LeaseValidationResult Valid(DateTime expiry) => new(true, expiry);
	public static LeaseValidationResult Invalid() => new(false);
}
