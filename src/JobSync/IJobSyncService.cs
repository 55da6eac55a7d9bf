/*
 * SyncJobs is async and cancellable; INotifyPropertyChanged lets bound views observe changes to
 * JobData and the active provider.
 */
using System.ComponentModel;
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.JobSync.Providers;

namespace SolvoLin.DocuStruct.JobSync;

public interface IJobSyncService : INotifyPropertyChanged
{
	public JobData JobData { get; }
	public Task SyncJobs(CancellationToken cancellationToken);
	public IJobSyncProviderDetails ActiveProvider { get; }
}
