namespace SolvoLin.DocuStruct.JobSync;

using System;
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.Core.Messaging;

/// <summary>
/// Message indicating that the job synchronization process has finished, optionally including
/// the sync time for successful results, or the cache time for failed results that still used cache.
/// </summary>
/// <param name="Outcome">The outcome of the job synchronization process.</param>
/// <param name="SyncTime">
/// The sync time for successful outcomes, or the cache time for failed outcomes that still
/// used cached job data.
/// </param>
public record JobSyncCompletedMessage(Outcome Outcome, DateTime? SyncTime = null) : EventMessage
{
	/// <summary>
	/// Creates a successful sync completed message with the sync time.
	/// </summary>
	public static JobSyncCompletedMessage SuccessfulSync(DateTime syncTime) =>
		new(Outcome.Succeeded, syncTime);

	/// <summary>
	/// Creates a failed sync completed message without cache time.
	/// </summary>
	public static JobSyncCompletedMessage FailedSync() =>
		new(Outcome.Failed);

	/// <summary>
	/// Creates a failed sync completed message with the cache time.
	/// </summary>
	public static JobSyncCompletedMessage FailedSyncGotCache(DateTime? syncTime) =>
		new(Outcome.Failed, syncTime);

	/// <summary>
	/// Creates a cancelled sync completed message without cache time.
	/// </summary>
	public static JobSyncCompletedMessage CancelledSync() =>
		new(Outcome.Cancelled);
}
