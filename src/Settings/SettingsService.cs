/*
 * Loads the application settings when the app starts and keeps them available as an observable
 * property. The initialisation message is answered with a task that first runs the schema
 * migration and then reads the config file. A failure becomes a Result and is broadcast as an
 * error message. Assigning the settings notifies other recipients through the messenger.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace SolvoLin.DocuStruct.Settings;

using Microsoft.Extensions.Logging;

using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.ComponentModel;

using SolvoLin.DocuStruct.Core.Settings.SettingsSchemaMigrations;
using SolvoLin.DocuStruct.Core.Filesystem;
using SolvoLin.DocuStruct.Core.Settings;
using SolvoLin.DocuStruct.Core.Messaging;
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.Application;

public partial class SettingsService
	: ObservableRecipient, ISettingsService, IRecipient<AppInitialisingEventMessage>, IDisposable
{
	readonly ILogger<SettingsService> _logger;
	readonly IFilesystemService _filesystemService;
	readonly IJsonSchemaMigrationsService _jsonSchemaMigrator;

	/// <summary>
	/// Holds AppSettings.Default until a load succeeds; every assignment through the generated
	/// property sends a property-changed message to recipients.
	/// </summary>
	[ObservableProperty]
	[NotifyPropertyChangedRecipients]
	private AppSettings _appSettings = AppSettings.Default;

	public SettingsService(
		IMessenger messenger,
		ILogger<SettingsService> logger,
		IFilesystemService filesystemService,
		IJsonSchemaMigrationsService jsonSchemaMigrator)
		: base(messenger)
	{
		_logger = logger;
		_filesystemService = filesystemService;
		_jsonSchemaMigrator = jsonSchemaMigrator;
		// Activating registers the IRecipient handlers with the messenger, so the initialisation
		// message reaches Receive.
		IsActive = true;
	}

	public async Task<Result> LoadAppSettingsAsync(CancellationToken cancellationToken)
	{
		LogLoadingAppSettings();
		try
		{
			// The migration runs before the read so that the file is in the current schema when it
			// is deserialised.
			_jsonSchemaMigrator.Migrate<AppSettings>();
			AppSettings = await _filesystemService.ReadConfigAsync<AppSettings>(cancellationToken).ConfigureAwait(true);
			LogLoadedAppSettings();
			return Result.Success();
		}
		catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
		{
			// Only cancellation requested through this token is rethrown; any other
			// OperationCanceledException falls to the general catch and becomes a failed Result.
			throw;
		}
		catch (Exception e)
		{
			LogFailedLoadAppSettings(e.Message, e);
			return Result.Failure("Failed to load App Settings.", e);
		}
	}

	public void Receive(AppInitialisingEventMessage message)
	{
		// The reply carries the load task, so the sender can await settings loading during
		// initialisation.
		message.Reply(LoadSettingsForInitialisationAsync());
	}

	private async Task LoadSettingsForInitialisationAsync()
	{
		// With CancellationToken.None the rethrow branch cannot match, so every failure comes back
		// here as a Result.
		Result result = await LoadAppSettingsAsync(CancellationToken.None).ConfigureAwait(true);
		if (result.Failed)
		{
			// Failures are broadcast rather than thrown, so the reply task still completes
			// normally.
			Messenger.Send(new ErrorEventMessage(result.Message!, result.Exception));
		}
	}

	#region IDisposable implementation
	public void Dispose()
	{
		// Deactivating unregisters this recipient, so no further messages arrive after disposal.
		IsActive = false;
		GC.SuppressFinalize(this);
	}
	#endregion

	[LoggerMessage(Level = LogLevel.Debug, Message = "Loading App Settings")]
	private partial void LogLoadingAppSettings();

	[LoggerMessage(Level = LogLevel.Information, Message = "App Settings loaded")]
	private partial void LogLoadedAppSettings();

	[LoggerMessage(Level = LogLevel.Error, Message = "There was a problem loading App Settings: {Message}")]
	private partial void LogFailedLoadAppSettings(string Message, Exception ex);
}
