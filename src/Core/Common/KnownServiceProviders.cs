/*
 * Names of the kinds of service providers, as the suffix of each provider's class name.
 */
namespace SolvoLin.DocuStruct.Core.Common;

public static class KnownServiceProviders
{
	public const string JobSyncProvider = nameof(JobSyncProvider);
}
