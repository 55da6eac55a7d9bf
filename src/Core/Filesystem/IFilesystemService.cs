/*
 * File access for the app: typed config files bound to IConfig<T>, JSON cache files, lease token
 * files, folder listing and lookup, temporary files and moves. All of these are async and
 * cancellable except folder creation and InitConfigs.
 */
using Avalonia.Platform.Storage;

namespace SolvoLin.DocuStruct.Core.Filesystem;

public interface IFilesystemService
{
	public string AppPath { get; }
	public string AppSettingsPath { get; }

	public string AppCachePath { get; }

	/// <summary>
	/// The constraint T : IConfig&lt;T&gt; gives access to T's static Filename, Path and Default
	/// without an instance.
	/// </summary>
	public string GetConfigPath<T>() where T : IConfig<T>;
	public Task WriteConfigAsync<T>(T config, CancellationToken cancellationToken) where T : IConfig<T>;
	public Task<T> ReadConfigAsync<T>(CancellationToken cancellationToken) where T : IConfig<T>;

	public Task WriteCacheJsonAsync<T>(T obj, string path, CancellationToken cancellationToken);
	public Task<T> ReadCacheJsonAsync<T>(string path, CancellationToken cancellationToken);

	/// <summary>
	/// Lease tokens are read and written as raw JWT strings at a path the caller supplies, not
	/// through the JSON cache methods.
	/// </summary>
	public Task WriteLeaseAsync(string leaseJwt, string path, CancellationToken cancellationToken);
	public Task<string> ReadLeaseAsync(string path, CancellationToken cancellationToken);
	public Task DeleteLeaseAsync(string path, CancellationToken cancellationToken);

	/// <summary>
	/// exclude applies to any folder and include to folders under AppSettingsPath; both are
	/// optional.
	/// </summary>
	public Task<IEnumerable<string>> ListFilesInFolderAsync(string folderPath, CancellationToken cancellationToken, string[]? exclude = null);
	public Task<IEnumerable<string>> ListFilesInAppSettingsFolderAsync(string folderPath, CancellationToken cancellationToken, string[]? include = null);
	/// <summary>
	/// Results are nullable, so callers must handle a missing file.
	/// </summary>
	public Task<IStorageFile?> GetFileInFolderAsync(string folderPath, string filename, CancellationToken cancellationToken);
	public Task<IStorageFile?> GetFileInAppSettingsFolderAsync(string folderPath, string filename, CancellationToken cancellationToken);
	public Task<IStorageFile> GetTempFileAsync(CancellationToken cancellationToken);
	public Task MoveFileAsync(IStorageFile source, IStorageFile destination, CancellationToken cancellationToken);

	public Task<IStorageFolder> CreateFolderAsync(string folderPath);
	public Task<IStorageFolder?> GetFolderAsync(string folderPath);

	public void InitConfigs();
}
