namespace SolvoLin.DocuStruct.Core.Settings;

/// <summary>
/// Represents the settings configuration for Roll services.
/// </summary>
/// <param name="ApiKey">The provider API key.</param>
public record RollSettings(
	string ApiKey
	);

/// <summary>
/// With-setter extensions for <see cref="RollSettings"/>.
/// </summary>
public static class RollSettingsExtensions
{
	/// <summary>
	/// Sets <see cref="RollSettings.ApiKey"/> on the specified <see cref="RollSettings"/>.
	/// </summary>
	/// <param name="rollSettings">The <see cref="RollSettings"/> to update.</param>
	/// <param name="apiKey">The value to assign to <see cref="RollSettings.ApiKey"/>.</param>
	/// <returns>A new record instance with the updated value.</returns>
	public static RollSettings WithApiKey(this RollSettings rollSettings, string apiKey) => rollSettings with { ApiKey = apiKey };
}
