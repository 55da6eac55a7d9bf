/*
 * Keeps the application's files under three roots: AppPath for shipped content, AppSettingsPath in
 * the user's roaming app-data folder for configuration and leases, and AppCachePath for cached
 * JSON. Every write goes through CreateOrOverwriteFile, which creates the parent folders and then
 * gets the file through the Avalonia storage provider. Reads return null or default when a file is
 * absent instead of throwing. Configuration is stored as JSON per type and leases as plain text.
 * InitConfigs seeds the settings folder from the shipped Config folder without replacing files
 * that already exist there.
 */
using Avalonia.Platform.Storage;
using SolvoLin.DocuStruct.Core.Helpers;
using System.Reflection;
using System.Text.Json;
using Velopack.Locators;

namespace SolvoLin.DocuStruct.Core.Filesystem;

public partial class FilesystemService : IFilesystemService
{
	private readonly IStorageProvider _storageProvider;
	private readonly IVelopackLocator _velopackLocator;

	public FilesystemService(
		IStorageProvider storageProvider,
		IVelopackLocator velopackLocator)
	{
		_storageProvider = storageProvider;
		_velopackLocator = velopackLocator;
	}

	/// <summary>
	/// Portable builds read shipped content from the executable's folder, and installed builds use
	/// the content folder reported by the Velopack locator.
	/// </summary>
	public string AppPath => _velopackLocator.IsPortable ? AppContext.BaseDirectory : _velopackLocator.AppContentDir;

	/// <summary>
	/// The roaming application-data folder plus the entry assembly's name. The Create option only
	/// makes the app-data root; the per-app subfolder is created by InitConfigs and
	/// CreateOrOverwriteFile.
	/// </summary>
	public string AppSettingsPath => Path.Combine(
		Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create),
		Assembly.GetEntryAssembly()!.GetName().Name!);
	/// <summary>
	/// Portable builds keep the cache in a Cache folder under the settings folder, and installed
	/// builds put it under the Velopack root folder.
	/// </summary>
	public string AppCachePath => Path.Combine(_velopackLocator.IsPortable ? AppSettingsPath : _velopackLocator.RootAppDir, "Cache");

	public string GetConfigPath<T>()
		where T : IConfig<T> => Path.Combine(AppSettingsPath, T.Path, T.Filename);

	public async Task WriteConfigAsync<T>(T config, CancellationToken cancellationToken)
		where T : IConfig<T>
	{
		await WriteJsonAsync(config, GetConfigPath<T>(), cancellationToken);
	}

	/// <summary>
	/// A missing file, or one holding JSON null, falls back to T.Default. The result is always
	/// written back, so the config file exists after this call. Malformed JSON throws before
	/// anything is written.
	/// </summary>
	public async Task<T?> ReadConfigAsync<T>(CancellationToken cancellationToken)
		where T : IConfig<T>
	{
		T? config = await ReadJsonAsync<T>(GetConfigPath<T>(), cancellationToken);
		config ??= T.Default;

		await WriteConfigAsync(config, cancellationToken);

		return config;
	}

	/// <summary>
	/// path is relative to AppCachePath and may include subfolders, which CreateOrOverwriteFile
	/// creates first.
	/// </summary>
	public async Task WriteCacheJsonAsync<T>(T obj, string path, CancellationToken cancellationToken)
	{
		await WriteJsonAsync(obj, Path.Combine(AppCachePath, path), cancellationToken);
	}

	/// <summary>
	/// Returns default when the cache file does not exist.
	/// </summary>
	public async Task<T?> ReadCacheJsonAsync<T>(string path, CancellationToken cancellationToken)
	{
		return await ReadJsonAsync<T>(Path.Combine(AppCachePath, path), cancellationToken);
	}

	/// <summary>
	/// Writes the lease text unchanged, encoded by StreamWriter's default UTF-8, to a file under
	/// AppSettingsPath. The explicit flush runs before the writer and stream are disposed.
	/// </summary>
	public async Task WriteLeaseAsync(string leaseJwt, string path, CancellationToken cancellationToken)
	{
		IStorageFile? aesFile = await CreateOrOverwriteFile(Path.Combine(AppSettingsPath, path), cancellationToken);

		await using Stream fileStream = await aesFile.OpenWriteAsync();
		await using StreamWriter outputStreamWriter = new(fileStream);
		await outputStreamWriter.WriteAsync(leaseJwt.AsMemory(), cancellationToken);
		await outputStreamWriter.FlushAsync(cancellationToken);
	}

	/// <summary>
	/// Returns null when no file exists at the path, otherwise the whole file as text.
	/// </summary>
	public async Task<string?> ReadLeaseAsync(string path, CancellationToken cancellationToken)
	{
		IStorageFile? aesFile = await _storageProvider.TryGetFileFromPathAsync(Path.Combine(AppSettingsPath, path));
		if (aesFile is null)
		{
			return null;
		}

		await using Stream fileStream = await aesFile.OpenReadAsync();
		using StreamReader outputStreamWriter = new(fileStream);
		string leaseContent = await outputStreamWriter.ReadToEndAsync(cancellationToken);
		return leaseContent;
	}

	/// <summary>
	/// Deleting a lease that does not exist does nothing.
	/// </summary>
	public async Task DeleteLeaseAsync(string path, CancellationToken cancellationToken)
	{
		IStorageFile? aesFile = await _storageProvider.TryGetFileFromPathAsync(Path.Combine(AppSettingsPath, path));
		if (aesFile is null)
		{
			return;
		}

		await aesFile.DeleteAsync();
	}

	/// <summary>
	/// Returns bare file names, not paths, for the folder's direct files only. Subfolders are
	/// skipped, and a missing folder gives an empty list.
	/// </summary>
	public async Task<IEnumerable<string>> ListFilesInFolderAsync(string? folderPath, CancellationToken cancellationToken, string[]? include = null)
	{
		IStorageFolder? folder = await _storageProvider.TryGetFolderFromPathAsync(folderPath!);
		if (folder is null)
		{
			return [];
		}

		string[] files = await folder.GetItemsAsync()
			.Where(item =>
			{
				IStorageFile? file = item as IStorageFile;
				// Each include pattern loses its first character, so "*.json" matches names ending
				// in ".json". Patterns must be non-empty, because i[1..] on an empty string
				// throws.
				return file is not null && (include is null || include.Any(i => file.Name.EndsWith(i[1..])));
			})
			.Select(f => f.Name)
			.ToArrayAsync();

		return files;
	}

	public async Task<IEnumerable<string>> ListFilesInAppSettingsFolderAsync(string folderPath, CancellationToken cancellationToken, string[]? include = null)
	{
		// Path.Join keeps folderPath under AppSettingsPath even when it starts with a separator,
		// where Path.Combine would restart at that path.
		return await ListFilesInFolderAsync(Path.Join(AppSettingsPath, folderPath), cancellationToken, include);
	}

	public async Task<IStorageFile?> GetFileInAppSettingsFolderAsync(
		string folderPath,
		string filename,
		CancellationToken cancellationToken)
	{
		string pathToFile = Path.Combine(AppSettingsPath, folderPath, filename);
		return await _storageProvider.TryGetFileFromPathAsync(pathToFile);
	}

	public async Task<IStorageFile?> GetTempFileAsync(CancellationToken cancellationToken)
	{
		// Path.GetTempFileName creates a new empty file on disk, so the returned storage file
		// already exists.
		return await _storageProvider.TryGetFileFromPathAsync(Path.GetTempFileName());
	}

	public async Task MoveFileAsync(IStorageFile source, IStorageFile destination, CancellationToken cancellationToken)
	{
		// The using block closes both streams before the source is deleted. If the copy throws,
		// the delete is never reached and the source is kept.
		await using (Stream sourceStream = await source.OpenReadAsync())
		{
			await using Stream destinationStream = await destination.OpenWriteAsync();

			await sourceStream.CopyToAsync(destinationStream, cancellationToken);
		}

		await source.DeleteAsync();
	}

	public async Task<IStorageFile?> GetFileInFolderAsync(
		string folderPath,
		string filename,
		CancellationToken cancellationToken)
	{
		// Returns null when the folder is missing; otherwise the lookup is left to GetFileAsync.
		IStorageFolder? folder = await _storageProvider.TryGetFolderFromPathAsync(folderPath!);
		if (folder is null)
		{
			return null;
		}

		return await folder.GetFileAsync(filename);
	}

	public async Task<IStorageFolder?> CreateFolderAsync(string folderPath)
	{
		// CreateDirectory returns the existing folder if it is already there, so repeated calls
		// give the same folder.
		DirectoryInfo directoryInfo = Directory.CreateDirectory(folderPath);

		return await _storageProvider.TryGetFolderFromPathAsync(directoryInfo.FullName);
	}

	public async Task<IStorageFolder?> GetFolderAsync(string folderPath)
	{
		return await _storageProvider.TryGetFolderFromPathAsync(folderPath);
	}

	public void InitConfigs()
	{
		// Creates the settings folder, then copies the shipped Config tree into it. Throws
		// DirectoryNotFoundException if the shipped folder is missing.
		CopyFolder(new DirectoryInfo(Path.Combine(AppPath, "Config")), Directory.CreateDirectory(AppSettingsPath).FullName);
	}

	/// <summary>
	/// Files already present at the destination are skipped, so edited settings survive later
	/// starts and only new default files are added. Subfolders are copied recursively with the same
	/// rule.
	/// </summary>
	private static void CopyFolder(DirectoryInfo sourceDir, string destinationPath)
	{
		if (!sourceDir.Exists)
		{
			throw new DirectoryNotFoundException("Source directory not found: " + sourceDir.FullName);
		}

		Directory.CreateDirectory(destinationPath);

		foreach (FileInfo file in sourceDir.GetFiles())
		{
			string destinationFilePath = Path.Combine(destinationPath, file.Name);
			if (!File.Exists(destinationFilePath))
			{
				file.CopyTo(destinationFilePath, overwrite: false);
			}
		}

		foreach (DirectoryInfo subdir in sourceDir.GetDirectories())
		{
			CopyFolder(subdir, Path.Combine(destinationPath, subdir.Name));
		}
	}

	private async Task WriteJsonAsync<T>(T obj, string path, CancellationToken cancellationToken)
	{
		IStorageFile? outputFile = await CreateOrOverwriteFile(path, cancellationToken);

		await using Stream outputFileStream = await outputFile.OpenWriteAsync();
		await JsonSerializer.SerializeAsync(outputFileStream, obj, SerializationHelpers.JsonOptions, cancellationToken);
	}

	/// <summary>
	/// Creates any missing parent folders, asks the storage provider for the folder, then creates
	/// the file in it. Throws DirectoryNotFoundException or FileNotFoundException when the provider
	/// returns null.
	/// </summary>
	private async Task<IStorageFile> CreateOrOverwriteFile(string path, CancellationToken cancellationToken)
	{
		string directoryPath = Path.GetDirectoryName(path)!;
		string filename = Path.GetFileName(path);
		DirectoryInfo directoryInfo = Directory.CreateDirectory(directoryPath);
		IStorageFolder folder = await _storageProvider.TryGetFolderFromPathAsync(directoryInfo.FullName)
			?? throw new DirectoryNotFoundException($"Failed to access directory: {directoryPath}");

		IStorageFile? file = await folder.CreateFileAsync(filename);
		return file ?? throw new FileNotFoundException("Failed to create file", filename);
	}

	private bool ConfigExists<T>()
		where T : IConfig<T>
	{
		string configPath = GetConfigPath<T>();
		return File.Exists(configPath);
	}

	/// <summary>
	/// A missing file gives default, a file holding JSON null also gives null, and malformed JSON
	/// throws from the deserializer.
	/// </summary>
	private async Task<T?> ReadJsonAsync<T>(string path, CancellationToken cancellationToken)
	{
		IStorageFile? file = await _storageProvider.TryGetFileFromPathAsync(path);
		if (file is null)
		{
			return default;
		}

		await using Stream readStream = await file.OpenReadAsync();
		return await JsonSerializer.DeserializeAsync<T>(readStream, cancellationToken: cancellationToken);
	}
}
