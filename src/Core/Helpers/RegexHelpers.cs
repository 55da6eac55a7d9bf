using System.Text.RegularExpressions;

namespace SolvoLin.DocuStruct.Core.Helpers;

/// <summary>
/// Shared regex helpers backed by source-generated patterns.
/// </summary>
public static partial class RegexHelpers
{
	/// <summary>
	/// Returns all non-empty <c>{token}</c> keys found in <paramref name="matches"/>.
	/// </summary>
	public static List<string> TokenList(this MatchCollection matches) =>
		[.. matches.Select(m => m.Groups["key"].Value).Where(s => !string.IsNullOrWhiteSpace(s))];

	/// <summary>
	/// Matches <c>{key}</c> placeholder tokens. Each match exposes a named
	/// <c>key</c> group whose value is the token name, e.g. for
	/// <c>"I hereby quote {ClientName}…"</c> the only match has
	/// <c>Groups["key"].Value == "ClientName"</c>.
	/// </summary>
	[GeneratedRegex(@"\{(?<key>[^\{\}]+)\}")]
	public static partial Regex PlaceholderRegex { get; }
}
