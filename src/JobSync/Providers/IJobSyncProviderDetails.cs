/*
 * Display details for a sync provider: name, website and icon string.
 */
namespace SolvoLin.DocuStruct.JobSync.Providers;

public interface IJobSyncProviderDetails
{
	public string Name { get; }
	public Uri WebsiteUri { get; }
	public string Icon { get; }
}
