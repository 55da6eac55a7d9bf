/*
 * Waits for a licence-confirmed message, then loads two things at the same time: the Word template
 * files in the "Templates" settings folder and the mapping config read through the filesystem
 * service. Each result replaces its property. The generated setters then broadcast a
 * property-changed message through the messenger, so other recipients see the new values. Failures
 * are logged and sent as an error message, and the previous value stays in place. Dispose
 * deactivates the service so it stops receiving messages.
 */
namespace SolvoLin.DocuStruct.TemplateManagement;

using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using SolvoLin.DocuStruct.Application;
using SolvoLin.DocuStruct.Core.Filesystem;
using SolvoLin.DocuStruct.Core.Messaging;
using SolvoLin.DocuStruct.TemplateManagement.Mappings;
using Microsoft.Extensions.Logging;

/// <summary>
/// Service to manage Templates
/// </summary>
public partial class TemplateManagementService : ObservableRecipient, ITemplateManagementService, IRecipient<LicenseConfirmedEventMessage>, IDisposable
{
	private readonly ILogger<TemplateManagementService> logger;
	private readonly IFilesystemService filesystemService;

	/// <summary>
	/// Creates a new instance of the <see cref="TemplateManagementService"/> class.
	/// </summary>
	public TemplateManagementService(IMessenger messenger, ILogger<TemplateManagementService> logger, IFilesystemService filesystemService) : base(messenger)
	{
		this.logger = logger;
		this.filesystemService = filesystemService;
		// Activating registers the IRecipient handlers with the messenger. Without it, Receive
		// never runs and nothing is ever loaded.
		IsActive = true;
	}

	/// <inheritdoc/>
	[ObservableProperty, NotifyPropertyChangedRecipients]
	public partial ReadOnlyCollection<string> Templates { get; private set; } = ReadOnlyCollection.CreateCollection<string>([]);

	/// <inheritdoc/>
	[ObservableProperty, NotifyPropertyChangedRecipients]
	public partial TemplateMappings TemplateMappings { get; private set; } = TemplateMappings.Default;

	/// <inheritdoc/>
	public async Task LoadTemplateFilesAsync(CancellationToken cancellationToken)
	{
		LogLoadingTemplateFiles();
		try
		{
			// The folder name comes from the static TemplateMappings.Path, and only files matching
			// the Word document patterns are listed.
			IEnumerable<string> templateFiles = await filesystemService.ListFilesInAppSettingsFolderAsync(TemplateMappings.Path, cancellationToken, [.. ExtraFilePickerFileTypes.WordDocument.Patterns]);
			// Copying into an array fixes the list before it is wrapped. The assignment raises the
			// change notification.
			Templates = templateFiles.ToArray().AsReadOnly();
			LogLoadedTemplateFiles(Templates.Count);
		}
		catch (Exception ex)
		{
			LogFailedLoadTemplateFiles(ex.Message, ex);
			// The exception is not rethrown, so the returned task still completes normally.
			// Callers learn of the failure only through this message, and Templates keeps its
			// earlier contents.
			Messenger.Send(new ErrorEventMessage($"Failed to load Template Files: {ex.Message}", ex));
		}
	}

	/// <inheritdoc/>
	public async Task LoadTemplateMappingsAsync(CancellationToken cancellationToken)
	{
		LogLoadingTemplateMappings();
		try
		{
			// If reading throws, this assignment never happens, so Default or the last loaded
			// mappings remain.
			TemplateMappings = await filesystemService.ReadConfigAsync<TemplateMappings>(cancellationToken);
			LogLoadedTemplateMappings(TemplateMappings.Templates.Count);
		}
		catch (Exception ex)
		{
			LogFailedLoadTemplateMappings(ex.Message, ex);
			Messenger.Send(new ErrorEventMessage($"Failed to load Template Mappings: {ex.Message}", ex));
		}
	}

	/// <summary>
	/// Receives a LicenseConfirmedEventMessage
	/// </summary>
	public async void Receive(LicenseConfirmedEventMessage message)
	{
		// Both loads start before anything is awaited, so they run concurrently and cannot be
		// cancelled. Each one catches its own errors, so WhenAll does not throw because of them.
		Task[] loadingFiles = [ LoadTemplateFilesAsync(CancellationToken.None), LoadTemplateMappingsAsync(CancellationToken.None)];
		await Task.WhenAll(loadingFiles);
	}

	/// <summary>
	/// Disposes of the service
	/// </summary>
	public void Dispose()
	{
		// Deactivating unregisters the service, so later licence messages no longer trigger
		// loading.
		IsActive = false;
		GC.SuppressFinalize(this);
	}

	[LoggerMessage(Level = LogLevel.Debug, Message = "Loading Template Mappings")]
	partial void LogLoadingTemplateMappings();

	[LoggerMessage(Level = LogLevel.Information, Message = "Loaded Template Mappings (Count: {MappingsCount})")]
	partial void LogLoadedTemplateMappings(int MappingsCount);

	[LoggerMessage(Level = LogLevel.Error, Message = "Failed to load Template Mappings: {Message}")]
	partial void LogFailedLoadTemplateMappings(string Message, Exception ex);

	[LoggerMessage(Level = LogLevel.Debug, Message = "Loading Template Files")]
	partial void LogLoadingTemplateFiles();

	[LoggerMessage(Level = LogLevel.Information, Message = "Loaded Template Files (Count: {FilesCount})")]
	partial void LogLoadedTemplateFiles(int FilesCount);

	[LoggerMessage(Level = LogLevel.Error, Message = "Failed to load Template Files: {Message}")]
	partial void LogFailedLoadTemplateFiles(string Message, Exception ex);
}
