/*
 * Finds the document generation provider for a file extension by normalizing the extension and
 * returning the first registered provider that lists it. If no provider lists it, a
 * NotSupportedException is thrown.
 */
using System.Collections.Generic;
using System.Linq;

namespace SolvoLin.DocuStruct.DocumentGeneration.Providers;

public class DocumentGenerationProviderRegistry : IDocumentGenerationProviderRegistry
{
	private readonly IReadOnlyList<IDocumentGenerationProvider> _providers;

	public DocumentGenerationProviderRegistry(IEnumerable<IDocumentGenerationProvider> providers)
	{
		_providers = [.. providers];
	}

	public IDocumentGenerationProvider GetProviderForExtension(string extension)
	{
		if (string.IsNullOrWhiteSpace(extension))
		{
			throw new ArgumentException("Extension must be provided.", nameof(extension));
		}

		// A leading dot is added when missing, so "DOCX" and ".docx" both become ".docx". The
		// lookup below compares case-insensitively anyway.
		string normalizedExtension = extension.StartsWith('.')
			? extension.ToLowerInvariant()
			: "." + extension.ToLowerInvariant();

		IDocumentGenerationProvider? provider = _providers
			.FirstOrDefault(p => p.SupportedExtensions.Contains(normalizedExtension, StringComparer.OrdinalIgnoreCase));

		return provider ?? throw new NotSupportedException(
			$"No document generation provider is registered for extension '{normalizedExtension}'.");
	}
}
