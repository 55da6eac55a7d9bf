/*
 * Upgrades a settings JSON file in place by loading the IJsonMigration classes from a namespace
 * into the static JsonMigrator and running those whose key matches the target type's name. The
 * constructor sets the migrator's shared options, so it must run before Migrate. Because matching
 * is by name, AppSettings files get S0001 and S0002, whose MigrationKey is nameof(AppSettings).
 */
namespace SolvoLin.DocuStruct.Core.Settings.SettingsSchemaMigrations;

using System.Diagnostics.CodeAnalysis;

using SolvoLin.DocuStruct.Core.Filesystem;
using SolvoLin.DocuStruct.Core.Helpers;

using JsonMigrations;
using JsonMigrations.Enums;

/// <summary>
/// Service for managing and applying JSON schema migrations.
/// </summary>
/// <remarks>
/// This service provides functionality to apply JSON schema migrations to configuration files,
/// ensuring that older versions of settings files are automatically upgraded to the current schema.
/// </remarks>
[ExcludeFromCodeCoverage]
public class JsonSchemaMigrationsService : IJsonSchemaMigrationsService
{
	private readonly IFilesystemService _filesystemService;

	/// <summary>
	/// Initializes a new instance of the <see cref="JsonSchemaMigrationsService"/> class.
	/// </summary>
	/// <param name="filesystemService">The filesystem service.</param>
	public JsonSchemaMigrationsService(IFilesystemService filesystemService)
	{
		_filesystemService = filesystemService;

		// Set the JSON serializer options to ensure consistent deserialization
		JsonMigrator.SetOptions(new()
		{
			FileNotExistAction = FileAction.No,
			JsonSerializerOptions = SerializationHelpers.JsonOptions,
		});
	}

	/// <summary>
	/// Applies the JSON schema migrations of <typeparamref name="T"/>'s migration namespace to its
	/// config file.
	/// </summary>
	public void Migrate<T>()
		where T : IConfig<T> => Migrate<T>(T.MigrationNamespace, _filesystemService.GetConfigPath<T>());

	/// <summary>
	/// Applies JSON schema migrations to the specified file.
	/// </summary>
	/// <typeparam name="T">The target type for migration context.</typeparam>
	/// <param name="migrationNamespace">The namespace containing migration classes.</param>
	/// <param name="filePath">The path to the JSON file to migrate.</param>
	/// <remarks>
	/// This method loads migrations from the specified namespace and applies them to the JSON file.
	/// </remarks>
	public void Migrate<T>(string migrationNamespace, string filePath)
	{
		// A null, empty or whitespace namespace leaves the file untouched and loads no migrations.
		if (string.IsNullOrWhiteSpace(migrationNamespace))
		{
			// No migrations to apply, skip
			return;
		}

		// Add migrations from the configured namespace and run them against the file path
		_ = JsonMigrator.AddJsonMigrations(migrationNamespace);
		// Migrations are matched on the bare type name: AppSettings gives "AppSettings". Renaming
		// the type without changing each MigrationKey would leave those migrations unmatched.
		JsonMigrator.Migrate(typeof(T).Name, filePath);
	}
}
