/*
 * A sync provider that fetches all clients together with their jobs.
 */
namespace SolvoLin.DocuStruct.JobSync.Providers;

using Core.Common;

public interface IJobSyncProvider : IJobSyncProviderDetails
{
	public Task<Client[]> GetClientsAndJobsAsync(CancellationToken cancellationToken);
}
