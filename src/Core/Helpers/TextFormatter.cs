using AngleSharp;
using AngleSharp.Dom;

using Ganss.Xss;

namespace SolvoLin.DocuStruct.Core.Helpers;

/// <summary>
/// Formatter that treats HTML tags as literal text.
/// </summary>
public class TextFormatter : HtmlFormatter
{
	/// <inheritdoc/>
	public override string Text(ICharacterData text) => LiteralText(text);
}
