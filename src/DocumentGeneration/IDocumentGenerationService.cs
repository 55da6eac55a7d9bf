/*
 * Fills a named template with key-value substitutions and writes the result to the destination
 * file.
 */
namespace SolvoLin.DocuStruct.DocumentGeneration;

using Avalonia.Platform.Storage;

public interface IDocumentGenerationService
{
	public Task GenerateDocumentAsync(IStorageFile destinationFile, Dictionary<string, string> substitutions, string templateFilename, CancellationToken cancellationToken = default);
}
