/*
 * Fills placeholders in a .docx template. The template is copied to memory, opened for editing,
 * each text-bearing part is rewritten, and the result is copied to the output stream. Within a
 * part, all non-empty Text elements are joined so that placeholders split across runs still match,
 * and each match is spliced back into the elements it spans. Unknown keys become empty text.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using System.IO;
using System.Text.RegularExpressions;
using SolvoLin.DocuStruct.Core.Helpers;

namespace SolvoLin.DocuStruct.DocumentGeneration.Providers.OpenXmlProviders;

/// <summary>
/// OpenXml-based document generation provider for Word documents (.docx).
/// </summary>
public class OpenXmlWordDocumentProvider : IDocumentGenerationProvider
{
	/// <inheritdoc />
	public IReadOnlyCollection<string> SupportedExtensions => [".docx"];

	/// <inheritdoc />
	public async Task GenerateAsync(
		Stream templateStream,
		Stream outputStream,
		IReadOnlyDictionary<string, string> substitutions,
		CancellationToken cancellationToken = default)
	{
		if (!templateStream.CanRead)
		{
			throw new ArgumentException("The template stream must be readable.", nameof(templateStream));
		}

		if (!outputStream.CanWrite)
		{
			throw new ArgumentException("The output stream must be writable.", nameof(outputStream));
		}

		// Editing happens on this copy, so the template stream is never modified and does not need
		// to be seekable.
		await using MemoryStream workingStream = new();
		await templateStream.CopyToAsync(workingStream, cancellationToken).ConfigureAwait(false);
		workingStream.Position = 0;

		using (WordprocessingDocument document = WordprocessingDocument.Open(workingStream, true))
		{
			ReplacePlaceholders(document, substitutions);
			document.MainDocumentPart?.Document?.Save();
		}

		workingStream.Position = 0;
		await workingStream.CopyToAsync(outputStream, cancellationToken).ConfigureAwait(false);
	}

	private static void ReplacePlaceholders(WordprocessingDocument document, IReadOnlyDictionary<string, string> placeholders)
	{
		List<OpenXmlPart?> parts =
		[
			document.MainDocumentPart
		];

		// Headers, footers, footnotes, endnotes and comments are searched too. Parts that are
		// absent are dropped by the null filter below.
		parts.AddRange(document.MainDocumentPart!.HeaderParts);
		parts.AddRange(document.MainDocumentPart.FooterParts);
		parts.Add(document.MainDocumentPart.FootnotesPart);
		parts.Add(document.MainDocumentPart.EndnotesPart);
		parts.Add(document.MainDocumentPart.WordprocessingCommentsPart);

		parts.Where(part => part is not null && part.RootElement is not null)
			.Select(part => part!)
			.ToList()
			.ForEach(part => ReplacePlaceholders(part.RootElement!, placeholders));
	}

	private static void ReplacePlaceholders(OpenXmlElement root, IReadOnlyDictionary<string, string> placeholders)
	{
		List<Text> textElements = [.. root.Descendants<Text>().Where(t => !string.IsNullOrEmpty(t.Text))];
		if (textElements.Count == 0)
		{
			return;
		}

		string concatenated = string.Concat(textElements.Select(t => t.Text));
		// Matches are applied from last to first, so editing a later placeholder cannot shift the
		// text that the precomputed ranges describe for earlier ones.
		List<Match> matches = [.. RegexHelpers.PlaceholderRegex.Matches(concatenated).OrderByDescending(m => m.Index)];
		if (matches.Count == 0)
		{
			return;
		}

		// Each element is mapped to its half-open span in the joined string. For example, texts
		// "ab" and "cde" give the ranges (0,2) and (2,5).
		int[] lengths = [.. textElements.Select(t => t.Text.Length)];
		List<(int Start, int End)> ranges = [];
		int position = 0;
		foreach (int length in lengths)
		{
			ranges.Add((position, position + length));
			position += length;
		}

		foreach (Match match in matches)
		{
			string key = match.Groups["key"].Value;
			if (!placeholders.TryGetValue(key, out string? replacement))
			{
				replacement = string.Empty;
			}

			int matchStart = match.Index;
			int matchEnd = match.Index + match.Length;
			// The start lookup includes an element's start and the end lookup includes its end, so
			// a match ending exactly on a boundary resolves to the earlier element.
			int startElement = ranges.FindIndex(b => matchStart >= b.Start && matchStart < b.End);
			int endElement = ranges.FindIndex(b => matchEnd > b.Start && matchEnd <= b.End);

			if (startElement < 0 || endElement < 0)
			{
				continue;
			}

			Text startText = textElements[startElement];
			Text endText = textElements[endElement];

			int startOffset = matchStart - ranges[startElement].Start;
			int endOffset = matchEnd - ranges[endElement].Start;

			string before = startText.Text[..startOffset];
			string after = endText.Text[endOffset..];

			// CRLF and lone CR are folded to LF, so each line break in the value produces exactly
			// one Break followed by a space-preserving Text.
			string normalized = replacement.Replace("\r\n", "\n", StringComparison.Ordinal).Replace("\r", "\n", StringComparison.Ordinal);
			string[] replacementParts = normalized.Split('\n');

			startText.Text = before + replacementParts[0];
			OpenXmlElement insertPoint = startText;

			for (int i = 1; i < replacementParts.Length; i++)
			{
				Break br = new();
				insertPoint.Parent!.InsertAfter(br, insertPoint);
				insertPoint = br;

				Text newText = new(replacementParts[i]) { Space = SpaceProcessingModeValues.Preserve };
				insertPoint.Parent!.InsertAfter(newText, insertPoint);
				insertPoint = newText;
			}

			// A single-line value keeps the trailing text in the start element. Otherwise the
			// remainder is placed after the last inserted line as its own Text.
			if (replacementParts.Length == 1)
			{
				startText.Text += after;
			}
			else if (!string.IsNullOrEmpty(after))
			{
				Text tail = new(after) { Space = SpaceProcessingModeValues.Preserve };
				insertPoint.Parent!.InsertAfter(tail, insertPoint);
			}

			// The text of the spanned elements was already absorbed into the start element, so
			// they are emptied rather than removed.
			for (int i = startElement + 1; i <= endElement; i++)
			{
				textElements[i].Text = string.Empty;
			}
		}
	}
}
