/*
 * Supplies an empty provider for use when no practice-management service is configured. It reports
 * a name and an icon but no website, and every fetch completes at once with no clients.
 */
using SolvoLin.DocuStruct.Core.Common;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace SolvoLin.DocuStruct.JobSync.Providers
{
	/// <summary>
	/// A no-op job sync provider that returns no data, used when no external job sync provider is configured.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class NoJobSyncProvider : IJobSyncProvider, IJobSyncProviderDetails
	{
		/// <inheritdoc />
		public string Name => "No Job Sync Provider";

		/// <inheritdoc />
		public Uri? WebsiteUri => null;

		/// <inheritdoc />
		public string Icon => "none.png";

		/// <inheritdoc />
		public Task<Client[]> GetClientsAndJobsAsync(CancellationToken cancellationToken)
		{
			// The task is already completed, so callers never wait.
			return Task.FromResult(Array.Empty<Client>());
		}
	}
}
