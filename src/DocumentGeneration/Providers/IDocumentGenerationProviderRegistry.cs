/*
 * Looks up the generation provider for a given file extension.
 */
namespace SolvoLin.DocuStruct.DocumentGeneration.Providers;

public interface IDocumentGenerationProviderRegistry
{
	public IDocumentGenerationProvider GetProviderForExtension(string extension);
}
