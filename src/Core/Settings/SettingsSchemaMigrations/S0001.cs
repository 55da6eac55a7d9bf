/*
 * As the first AppSettings migration, adds a Provider entry under JobSyncSettings to older files.
 * The value is "RollHQJobSyncProvider" with the "JobSyncProvider" suffix removed, which gives
 * "RollHQ".
 */
namespace SolvoLin.DocuStruct.Core.Settings.SettingsSchemaMigrations;

using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Nodes;

using JsonMigrations.Interfaces;

using ktsu.Extensions;

using JobSync.Providers.Roll;

/// <summary>
/// Adds the job sync provider for legacy configurations, defaulting to the RollHQ provider base name.
/// </summary>
[ExcludeFromCodeCoverage]
public class S0001 : IJsonMigration
{
	/// <inheritdoc />
	public string MigrationKey => nameof(AppSettings);

	/// <inheritdoc />
	public int Order => 1;

	/// <inheritdoc />
	public void Up(JsonObject jsonObject, JsonSerializerOptions options)
	{
		// TryAdd keeps an existing Provider. A missing JobSyncSettings yields null, which
		// GetValueOrDefault turns into false.
		_ = (jsonObject["JobSyncSettings"]?.AsObject().TryAdd(nameof(JobSyncSettings.Provider), nameof(RollHQJobSyncProvider).RemoveSuffix(nameof(JobSyncProvider)))).GetValueOrDefault();
	}
}
