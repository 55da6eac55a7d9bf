/*
 * Holds the loaded AppSettings; LoadAppSettingsAsync reports success or failure as a Result.
 */
namespace SolvoLin.DocuStruct.Core.Settings;

using SolvoLin.DocuStruct.Core.Common;

public interface ISettingsService
{
	public AppSettings AppSettings { get; }

	public Task<Result> LoadAppSettingsAsync(CancellationToken cancellationToken);
}
