/*
 * Format-specific generator that fills a template stream into an output stream and lists the file
 * extensions it handles.
 */
namespace SolvoLin.DocuStruct.DocumentGeneration.Providers;

public interface IDocumentGenerationProvider
{
	public IReadOnlyCollection<string> SupportedExtensions { get; }

	public Task GenerateAsync(
		Stream templateStream,
		Stream outputStream,
		IReadOnlyDictionary<string, string> substitutions,
		CancellationToken cancellationToken = default);
}
