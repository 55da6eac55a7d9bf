/*
 * Each read of the property builds a new sanitizer that removes all markup but keeps the text
 * inside it.
 */
namespace SolvoLin.DocuStruct.Core.Helpers;

using AngleSharp.Html;

using Ganss.Xss;

/// <summary>
/// Helpers for HTML sanitization.
/// </summary>
public static class HtmlSanitizerHelpers
{
	/// <summary>
	/// Sanitizer that strips all HTML tags and outputs the remaining plain text.
	/// </summary>
	public static IHtmlSanitizer TagStripSanitizer
	{
		get
		{
			var sanitizer = new HtmlSanitizer()
			{
				KeepChildNodes = true,
			};
			// With no tags allowed and KeepChildNodes on, elements are dropped but their text
			// remains.
			sanitizer.AllowedTags.Clear();
			sanitizer.OutputFormatter = new TextFormatter();
			return sanitizer;
		}
	}
}
