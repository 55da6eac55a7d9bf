/*
 * Stand-in for the Codeuctivity SanitizeFilename package, which no registry serves here: replaces
 * the characters that are not valid in a file name on any of the desktop platforms.
 */
namespace Codeuctivity;

public static class SanitizeFilenameExtensions
{
	private static readonly char[] InvalidCharacters = [.. Path.GetInvalidFileNameChars(), '<', '>', ':', '"', '/', '\\', '|', '?', '*', .. Enumerable.Range(0, 32).Select(i => (char)i)];

	public static string SanitizeFilename(this string filename, string replacement) =>
		string.Join(replacement, filename.Split(InvalidCharacters));
}
