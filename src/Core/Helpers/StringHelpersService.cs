/*
 * Filters searchable items by exact or fuzzy match, and fills {token} placeholders in format
 * strings with values from job details.
 */
using SolvoLin.DocuStruct.Core.Common;

namespace SolvoLin.DocuStruct.Core.Helpers;

/// <summary>
/// Service for common string manipulation and fuzzy matching tasks.
/// </summary>
public class StringHelpersService : IStringHelpersService
{
  /// <inheritdoc/>
  public IEnumerable<T> FuzzyMatch<T>(string? search, IEnumerable<T>? source) where T : class, IFuzzyFilterable
  {
    // An empty or whitespace search, or a null source, returns the source unfiltered, which may be
    // null.
    if (string.IsNullOrWhiteSpace(search) || source is null)
    {
      return source!;
    }

    var exactMatches = source.Where(s => s.ExactMatch?.Equals(search, StringComparison.OrdinalIgnoreCase) == true);
    // A single case-insensitive exact match wins outright. No exact match, or several, fall
    // through to fuzzy filtering, where every search word must match.
    if (exactMatches.Count() == 1)
    {
      return exactMatches;
    }

    return ktsu.TextFilter.TextFilter.Filter(
      source,
      s => s.FlatSearchable,
      search,
      ktsu.TextFilter.TextFilterType.Fuzzy,
      ktsu.TextFilter.TextFilterMatchOptions.ByWordAll);
  }

  /// <inheritdoc/>
  public IEnumerable<string> FuzzyMatch(string? search, IEnumerable<string> source)
  => string.IsNullOrWhiteSpace(search) ? source : ktsu.TextFilter.TextFilter.Filter(source, search, ktsu.TextFilter.TextFilterType.Fuzzy, ktsu.TextFilter.TextFilterMatchOptions.ByWordAny);

  /// <inheritdoc/>
  public string SubstituteJobDetails(string formatString, FullJobDetails jobDetails)
  {
    List<string> tokens = RegexHelpers.TokenList(RegexHelpers.PlaceholderRegex.Matches(formatString));

    // Only keys that also appear as tokens are replaced, and tokens without a matching key stay as
    // written. For example, "{ClientName} {Foo}" with ClientName " Acme " gives "Acme {Foo}".
    foreach (var property in jobDetails.AsFullDictionary().IntersectBy(tokens, p => p.Key))
    {
      formatString = formatString.Replace('{' + property.Key + '}', property.Value.Trim(), StringComparison.Ordinal);
    }

    return formatString.Trim();
  }
}
