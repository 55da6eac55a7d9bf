/*
 * Evaluates each kind of template mapping against job details and returns plain text or null.
 * Property, formatted, combination, first-non-empty, today and text-when-not-empty mappings each
 * get a Visit overload. Nested mappings call back into this visitor through Map, so composite
 * mappings recurse. Every result passes through Sanitise, which turns blank results into null so
 * callers can drop them.
 */
using System.Text.RegularExpressions;
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.Core.Settings;
using SolvoLin.DocuStruct.TemplateManagement.Mappings;
using Ganss.Xss;

namespace SolvoLin.DocuStruct.DocumentGeneration;

/// <inheritdoc/>
public partial class TemplateMappingVisitor(ISettingsService settingsService, IHtmlSanitizer htmlSanitizer) : ITemplateMappingVisitor
{
	/// <summary>
	/// The settings are read at each visit, so a date format loaded after this visitor was built is
	/// used.
	/// </summary>
	private readonly ISettingsService _settingsService = settingsService;
	private readonly IHtmlSanitizer _htmlSanitizer = htmlSanitizer;

	/// <summary>
	/// Matches a non-breaking space entity together with any whitespace around it, in any letter
	/// case, so the whole run becomes a single newline.
	/// </summary>
	[GeneratedRegex(@"\s*&nbsp;\s*", RegexOptions.IgnoreCase | RegexOptions.Multiline)]
	private static partial Regex nonBreakSpaceRegex { get; }
	/// <summary>
	/// Matches a closing paragraph tag followed by an opening p tag, with or without attributes,
	/// and turns the boundary into a newline.
	/// </summary>
	[GeneratedRegex(@"</p>\s*<p[^>]*>", RegexOptions.IgnoreCase | RegexOptions.Multiline)]
	private static partial Regex newParagraphRegex { get; }

	/// <inheritdoc/>
	public string? Visit(FullJobDetails jobDetails, PropertyMapping propertyMapping)
		=> jobDetails.Properties.TryGetValue(propertyMapping.PropertyName, out string? value) ? Sanitise(value) : null;

	/// <inheritdoc/>
	public string? Visit(FullJobDetails jobDetails, FormattedMapping formattedMapping)
	{
		// Each substitution is evaluated recursively, and a null result is formatted as an empty
		// string.
		var args = formattedMapping.Substitutions.Select(m => m.Map(jobDetails, this)).ToArray();
		// Formatting happens only if at least one argument has text. For example, "Job {0} - {1}"
		// with "12" and null gives "Job 12 - ", which trims to "Job 12 -". With no text at all,
		// the result is null.
		return args.Any(m => !string.IsNullOrWhiteSpace(m)) ? Sanitise(string.Format(formattedMapping.Text, [.. args])) : null;
	}

	/// <inheritdoc/>
	public string? Visit(FullJobDetails jobDetails, CombinationMapping combinationMapping)
		=> Sanitise(string.Join(combinationMapping.SeparatedBy, combinationMapping.Items.Select(m => m.Map(jobDetails, this)).Where(m => !string.IsNullOrWhiteSpace(m))));

	/// <inheritdoc/>
	public string? Visit(FullJobDetails jobDetails, FirstNonEmptyMapping firstNonEmptyMapping)
		=> Sanitise(firstNonEmptyMapping.Items.Select(m => m.Map(jobDetails, this)).FirstOrDefault(m => !string.IsNullOrWhiteSpace(m)));

	/// <inheritdoc/>
	public string? Visit(FullJobDetails jobDetails, TodayMapping todayMapping)
		=> Sanitise(DateTime.Today.ToString(_settingsService.AppSettings.DocuStructSettings.DateFormat).Trim());

	/// <inheritdoc/>
	public string? Visit(FullJobDetails jobDetails, TextWhenNotEmptyMapping textWhenNotEmptyMapping)
		=> Sanitise(!string.IsNullOrWhiteSpace(textWhenNotEmptyMapping.Source.Map(jobDetails, this)) ? textWhenNotEmptyMapping.Text : null);

	/// <summary>
	/// Accepts any object and works on its string form.
	/// </summary>
	private string? Sanitise(object? input)
	{
		// A null input interpolates to an empty string, so null and whitespace both return null
		// here.
		if (string.IsNullOrWhiteSpace($"{input}"))
		{
			return null;
		}

		// Paragraph boundaries are replaced before the non-breaking space pass, and both happen
		// before the HTML sanitizer sees the text. For example, "A</p><p>B</p> <p class=x>C&nbsp;"
		// becomes "A\nB\nC\n".
		var cleanedInput = nonBreakSpaceRegex.Replace(input: newParagraphRegex.Replace(input: $"{input}", replacement: "\n"), replacement: "\n");
		// The result is trimmed after sanitizing, since removed markup can leave surrounding
		// whitespace. If nothing but whitespace remains, null is returned.
		var sanitisedValue = _htmlSanitizer.Sanitize(cleanedInput).Trim();
		return string.IsNullOrWhiteSpace(sanitisedValue) ? null : sanitisedValue;
	}
}
