/*
 * Stand-in for the ktsu.Extensions and ktsu.TextFilter packages, which no registry serves here:
 * RemoveSuffix, and a case-insensitive fuzzy filter where a search word matches an item whose text
 * holds the word's characters in order.
 */
namespace ktsu.Extensions
{
	public static class StringExtensions
	{
		public static string RemoveSuffix(this string value, string suffix) =>
			value.EndsWith(suffix, StringComparison.Ordinal) ? value[..^suffix.Length] : value;
	}
}

namespace ktsu.TextFilter
{
	public enum TextFilterType { Fuzzy }

	public enum TextFilterMatchOptions { ByWordAll, ByWordAny }

	public static class TextFilter
	{
		public static IEnumerable<string> Filter(IEnumerable<string> source, string pattern, TextFilterType type, TextFilterMatchOptions options) =>
			Filter(source, s => s, pattern, type, options);

		public static IEnumerable<T> Filter<T>(IEnumerable<T> source, Func<T, string> keySelector, string pattern, TextFilterType type, TextFilterMatchOptions options)
		{
			string[] words = pattern.Split(' ', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
			return source.Where(item =>
			{
				string text = keySelector(item) ?? string.Empty;
				return options == TextFilterMatchOptions.ByWordAll
					? words.All(w => IsFuzzyMatch(text, w))
					: words.Any(w => IsFuzzyMatch(text, w));
			});
		}

		private static bool IsFuzzyMatch(string text, string word)
		{
			int i = 0;
			foreach (char c in text)
			{
				if (i < word.Length && char.ToLowerInvariant(c) == char.ToLowerInvariant(word[i]))
				{
					i++;
				}
			}
			return i == word.Length;
		}
	}
}
