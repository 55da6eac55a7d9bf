/*
 * Produces a document by loading a named template from the app settings' template folder and
 * choosing a generation provider by the template's file extension. The provider streams the
 * template into a temporary file, applying the substitutions as it goes. Only after both streams
 * are closed is the temporary file moved onto the destination.
 */
using Avalonia.Platform.Storage;
using SolvoLin.DocuStruct.Core.Filesystem;
using SolvoLin.DocuStruct.DocumentGeneration.Providers;
using SolvoLin.DocuStruct.TemplateManagement;

namespace SolvoLin.DocuStruct.DocumentGeneration;

/// <inheritdoc />
public class DocumentGenerationService(IFilesystemService filesystemService, IDocumentGenerationProviderRegistry providerRegistry) : IDocumentGenerationService
{
	private readonly IFilesystemService _filesystemService = filesystemService;
	private readonly IDocumentGenerationProviderRegistry _providerRegistry = providerRegistry;

	/// <inheritdoc/>
	public async Task GenerateDocumentAsync(IStorageFile destinationFile, Dictionary<string, string> substitutions, string templateFilename, CancellationToken cancellationToken = default)
	{
		// A missing template stops the call before any temporary file is requested.
		var templateFile = await _filesystemService.GetFileInAppSettingsFolderAsync(TemplateMappings.Path, templateFilename, cancellationToken).ConfigureAwait(true) ?? throw new FileNotFoundException($"Template '{templateFilename}' not found in {TemplateMappings.Path} folder.");
		// The extension includes its dot, for example ".docx" for "Report.docx", and that string
		// is the provider lookup key.
		var provider = _providerRegistry.GetProviderForExtension(Path.GetExtension(templateFilename));
		// Writing to a temporary file first means the destination is touched only after generation
		// has finished without throwing.
		var tempFile = await _filesystemService.GetTempFileAsync(cancellationToken).ConfigureAwait(true);
		try
		{
			await using (var templateStream = await templateFile.OpenReadAsync().ConfigureAwait(true))
			await using (var tempFileStream = await tempFile.OpenWriteAsync().ConfigureAwait(true))
			{
				// Both streams are disposed when this block ends, so the temporary file is fully
				// written and closed before it is moved.
				await provider.GenerateAsync(templateStream, tempFileStream, substitutions, cancellationToken).ConfigureAwait(false);
			}
		}
		catch
		{
			// A partly written temporary file is deleted before the failure is passed on.
			await tempFile.DeleteAsync().ConfigureAwait(false);
			throw;
		}
		// The move comes last and overwrites nothing until it runs. If the provider throws, the
		// destination is left unchanged.
		await _filesystemService.MoveFileAsync(tempFile, destinationFile, cancellationToken);
	}
}
