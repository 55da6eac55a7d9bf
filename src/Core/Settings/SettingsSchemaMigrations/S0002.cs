/*
 * Gives older AppSettings files a LicenseSettings object whose Key is empty, running second after
 * S0001.
 */
namespace SolvoLin.DocuStruct.Core.Settings.SettingsSchemaMigrations;

using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Nodes;

using JsonMigrations.Interfaces;

/// <summary>
/// Initializes license settings for legacy configurations.
/// </summary>
[ExcludeFromCodeCoverage]
public class S0002 : IJsonMigration
{
	/// <inheritdoc />
	public string MigrationKey => nameof(AppSettings);

	/// <inheritdoc />
	public int Order => 2;

	/// <inheritdoc />
	public void Up(JsonObject jsonObject, JsonSerializerOptions options)
	{
		// TryAdd leaves an existing LicenseSettings as it is, so a stored key is never
		// overwritten.
		_ = jsonObject.TryAdd(nameof(AppSettings.LicenseSettings), new JsonObject { { nameof(LicenseSettings.Key), string.Empty } });
	}
}
