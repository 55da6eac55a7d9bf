/*
 * Validates a lease JWT asynchronously and returns a LeaseValidationResult.
 */
namespace SolvoLin.DocuStruct.Licensing;

public interface ITrustService
{
	public Task<LeaseValidationResult> ValidateLeaseAsync(string jwtToken);
}
