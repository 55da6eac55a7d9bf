/*
 * Keeps an in-memory copy of a client and job list, loads it from a JSON cache file and refreshes
 * it from whichever job sync provider the app settings name. Settings changes swap the provider
 * through SetProvider, which stores the provider together with the result of resolving it, so a
 * failed lookup is reported on every later sync attempt. SyncJobs and the license-confirmed
 * handler both run SyncFromProvider and finish with one JobSyncCompletedMessage. Problems are sent
 * as ErrorEventMessage rather than thrown, and JobData and ActiveProvider changes are broadcast to
 * other recipients.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.Core.Filesystem;
using SolvoLin.DocuStruct.Core.Messaging;
using SolvoLin.DocuStruct.Application;
using SolvoLin.DocuStruct.Core.Settings;
using SolvoLin.DocuStruct.JobSync.Providers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Threading;
using System.Net.Http;

namespace SolvoLin.DocuStruct.JobSync;

public partial class JobSyncService : ObservableRecipient, IJobSyncService, IRecipient<PropertyChangedMessage<AppSettings>>, IRecipient<LicenseConfirmedEventMessage>, IDisposable
{
	private readonly ILogger<JobSyncService> _logger;
	private readonly IFilesystemService _filesystemService;
	private readonly IServiceProvider _serviceProvider;
	private readonly ISettingsService _settingsService;
	/// <summary>
	/// A relative name, passed unchanged to the filesystem service's cache read and write calls.
	/// </summary>
	private readonly string _jobDataFilePath = "jobdata.json";
	/// <summary>
	/// Starts as success with NoJobSyncProvider, so a sync before any provider change in the
	/// settings fails with the "not set" error instead of this stored result.
	/// </summary>
	private ProviderSelection _providerSelection = new(new NoJobSyncProvider(), Result.Success());

	/// <summary>
	/// Setting this property through the generated setter broadcasts a PropertyChangedMessage, so
	/// other parts of the app learn which provider is in use.
	/// </summary>
	[ObservableProperty]
	[NotifyPropertyChangedRecipients]
	private IJobSyncProviderDetails _activeProvider = new NoJobSyncProvider();

	/// <summary>
	/// Replaced whole, never mutated, so each cache load or provider sync sends one change message
	/// with the new data.
	/// </summary>
	[ObservableProperty]
	[NotifyPropertyChangedRecipients]
	private JobData _jobData = JobData.Default;

	public JobSyncService(
		IMessenger messenger,
		ILogger<JobSyncService> logger,
		IFilesystemService filesystemService,
		IServiceProvider serviceProvider,
		ISettingsService settingsService) : base(messenger)
	{
		_logger = logger;
		_filesystemService = filesystemService;
		_serviceProvider = serviceProvider;
		_settingsService = settingsService;
		// Activating an ObservableRecipient registers its IRecipient handlers with the messenger;
		// without this, settings and license messages would never arrive.
		IsActive = true;
	}

	public async Task SyncJobs(CancellationToken cancellationToken)
	{
		Result result;

		try
		{
			// Cancellation is checked before and after the settings load so a cancelled sync never
			// reaches the provider.
			cancellationToken.ThrowIfCancellationRequested();
			var settingsResult = await _settingsService.LoadAppSettingsAsync(cancellationToken);
			cancellationToken.ThrowIfCancellationRequested();

			if (settingsResult.Failed)
			{
				// A settings failure still ends in CompleteSync, which sends a failed-sync message
				// with no cache time.
				result = settingsResult;
				ReportError(settingsResult);
			}
			else
			{
				result = await SyncFromProvider(reportConnectionFailures: true, cancellationToken);
			}
		}
		catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
		{
			Messenger.Send(JobSyncCompletedMessage.CancelledSync());
			return;
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Unexpected error while syncing job data");
			result = Result.Failure(
			"DocuStruct ran into an unexpected problem while syncing.", ex);
			ReportError(result);
		}

		CompleteSync(result);
	}

	public void Receive(PropertyChangedMessage<AppSettings> message)
	{
		if (message.OldValue.JobSyncSettings.Provider != message.NewValue.JobSyncSettings.Provider)
		{
			SetProvider(message.NewValue.JobSyncSettings.Provider);
		}
	}

	/// <summary>
	/// Being async void, any exception escaping here could not be observed by a caller, so
	/// everything is caught and turned into messages.
	/// </summary>
	public async void Receive(LicenseConfirmedEventMessage _)
	{
		DateTime? cacheLastSync;
		Result cacheResult;
		Result syncResult;

		try
		{
			cacheResult = await LoadJobDataFromCache(CancellationToken.None);
			// The cache time is kept only when the cache read succeeded, so a later failed sync
			// can say how old the shown data is.
			cacheLastSync = cacheResult.Succeeded ? JobData.LastSync : null;
			if (cacheResult.Failed)
			{
				ReportError(cacheResult);
			}

			// Connection failures without an HTTP status, and timeouts, are not shown as errors
			// here, but HTTP status errors and other failures still are.
			syncResult = await SyncFromProvider(reportConnectionFailures: false, CancellationToken.None);
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Unexpected error while initialising job data");
			Messenger.Send(JobSyncCompletedMessage.FailedSync());
			Messenger.Send(new ErrorEventMessage("DocuStruct encountered an unexpected error.", ex));
			return;
		}

		CompleteSync(syncResult, cacheLastSync);
	}

	/// <summary>
	/// A successful sync has just stored JobData with DateTime.UtcNow, which makes the LastSync
	/// read safe; a failed one reports the cache time given, or null.
	/// </summary>
	private void CompleteSync(Result sync, DateTime? cacheLastSync = null)
	{
		Messenger.Send(sync.Succeeded
			? JobSyncCompletedMessage.SuccessfulSync(JobData.LastSync!.Value)
			: JobSyncCompletedMessage.FailedSyncGotCache(cacheLastSync));
	}

	private void ReportError(Result result)
	{
		Messenger.Send(new ErrorEventMessage(result.Message, result.Exception));
	}

	private async Task<Result> LoadJobDataFromCache(CancellationToken cancellationToken)
	{
		LogBeginLoadingLocalJobData();
		try
		{
			LogLoadingLocalJobData(_jobDataFilePath);
			var data = await _filesystemService.ReadCacheJsonAsync<JobData>(_jobDataFilePath, cancellationToken);
			// A missing or empty result is logged as "empty"; a null result leaves the current
			// JobData unchanged.
			LogLoadedLocalJobData(data is null || data.Clients.Length == 0 ? "empty" : "not empty");
			if (data is not null)
			{
				JobData = data;
			}
		}
		catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
		{
			throw;
		}
		catch (Exception ex)
		{
			LogFailedLoadingLocalJobData(_jobDataFilePath, ex.Message, ex);
			return Result.Failure($"An unexpected error occurred while attempting to read the cache file at {_jobDataFilePath}.", ex);
		}
		return Result.Success();
	}

	private async Task<Result> SyncFromProvider(bool reportConnectionFailures, CancellationToken cancellationToken)
	{
		LogBeginLoadingRemoteJobData();
		// Reading the field once keeps the provider and its result consistent even if SetProvider
		// replaces the selection during the awaits below.
		var providerSelection = _providerSelection;
		// A stored failure from SetProvider, for example an unknown provider name, is reported
		// again on each sync.
		if (providerSelection.Result.Failed)
		{
			ReportError(providerSelection.Result);
			return providerSelection.Result;
		}

		var provider = providerSelection.Provider;
		if (provider is NoJobSyncProvider)
		{
			LogJobSyncProviderNotSet();
			var result = Result.Failure("No Job Sync Provider has been set, check your settings.");
			ReportError(result);
			return result;
		}

		Client[] clientProjects;
		try
		{
			clientProjects = await LoadJobDataFromProvider(provider, cancellationToken);
		}
		catch (HttpRequestException ex)
		{
			LogFailedLoadingRemoteJobDataHttpError(provider.Name, ex.Message, ex);

			// A null StatusCode means no HTTP response was received, so the message speaks of
			// connecting; a status code means the provider answered with an error.
			var result = ex.StatusCode is null
				? Result.Failure($"DocuStruct couldn't connect to {provider.Name}.", ex)
				: Result.Failure($"DocuStruct couldn't load data from {provider.Name}.", ex);
			// Errors that carry a status code are always reported; plain connection failures only
			// when the caller asked.
			if (reportConnectionFailures || ex.StatusCode is not null)
			{
				ReportError(result);
			}

			return result;
		}
		catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
		{
			throw;
		}
		catch (OperationCanceledException ex)
		{
			LogFailedLoadingRemoteJobDataHttpError(provider.Name, ex.Message, ex);

			var result = Result.Failure($"The connection to {provider.Name} timed out.", ex);
			if (reportConnectionFailures)
			{
				ReportError(result);
			}

			return result;
		}
		catch (Exception ex)
		{
			LogFailedLoadingRemoteJobData(provider.Name, ex.Message, ex);
			var result = Result.Failure($"An unexpected error occurred while attempting to read from {provider.Name}.", ex);
			ReportError(result);
			return result;
		}

		var data = new JobData(provider.Name, DateTime.UtcNow, clientProjects);
		// JobData is updated before saving, so the fresh data is in use even if writing the cache
		// fails.
		JobData = data;

		var saveResult = await SaveJobDataToCache(data, cancellationToken);
		if (saveResult.Failed)
		{
			ReportError(saveResult);
		}

		// A save failure is returned, so the sync counts as failed even though JobData already
		// holds the new data.
		return saveResult;
	}

	private async Task<Client[]> LoadJobDataFromProvider(IJobSyncProvider provider, CancellationToken cancellationToken)
	{
		LogLoadingRemoteJobData(provider.Name);
		// A null array from the provider becomes an exception so callers always receive an array,
		// possibly empty.
		var clientProjects = await provider.GetClientsAndJobsAsync(cancellationToken)
			?? throw new InvalidOperationException("The job sync provider returned no data.");
		LogLoadedRemoteJobData(provider.Name, clientProjects.Length == 0 ? "empty" : "not empty");
		return clientProjects;
	}

	private async Task<Result> SaveJobDataToCache(JobData data, CancellationToken cancellationToken)
	{
		try
		{
			LogSavingRemoteJobDataToLocal(_jobDataFilePath);
			await _filesystemService.WriteCacheJsonAsync(data, _jobDataFilePath, cancellationToken);
			LogSavedRemoteJobDataToLocal(_jobDataFilePath);
		}
		catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
		{
			throw;
		}
		catch (Exception ex)
		{
			LogFailedSavingLocalJobData(_jobDataFilePath, ex.Message, ex);
			// The message tells the user the data is current but may not be available offline.
			return Result.Failure(
				$"Data was loaded from {data.Provider}, but couldn't be saved to the cache at {_jobDataFilePath}. " +
				"The latest data is available now, but may not be available offline next time.",
				ex);
		}

		return Result.Success();
	}

	private void SetProvider(string providerName)
	{
		LogSettingJobSyncProvider(providerName);
		try
		{
			// Providers are resolved by key: a provider name of "Example" looks up the keyed
			// service "ExampleJobSyncProvider".
			var jsp = _serviceProvider.GetKeyedService<IJobSyncProvider>($"{providerName}{JobSyncProvider}");
			if (jsp is null)
			{
				LogFailedSettingUnknownJobSyncProvider(providerName);
				// An unknown name leaves NoJobSyncProvider active, but with a failure result, so
				// later syncs report this message rather than "not set".
				SetProviderSelection(
					new NoJobSyncProvider(),
					Result.Failure($"DocuStruct couldn't sync Jobs because {providerName} is not a valid Provider, please check your settings."));
				return;
			}

			SetProviderSelection(jsp, Result.Success());
			LogJobSyncProviderSet(providerName);
		}
		catch (Exception ex)
		{
			LogFailedSettingJobSyncProvider(ex.Message, ex);
			SetProviderSelection(
				new NoJobSyncProvider(),
				Result.Failure($"DocuStruct couldn't set the Job Sync Provider to {providerName}.", ex));
		}
	}

	/// <summary>
	/// Provider and result are replaced as one record, and ActiveProvider is then updated so its
	/// change message goes out after the selection is stored.
	/// </summary>
	private void SetProviderSelection(IJobSyncProvider provider, Result result)
	{
		_providerSelection = new ProviderSelection(provider, result);
		ActiveProvider = provider;
	}

	public void Dispose()
	{
		// Deactivating unregisters this recipient from the messenger, so settings and license
		// messages stop arriving.
		IsActive = false;
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// These partial methods are filled in by the logging source generator, which writes through
	/// the class's ILogger field.
	/// </summary>
	[LoggerMessage(Level = LogLevel.Debug, Message = "Setting Job Sync Provider to {ProviderName}")]
	partial void LogSettingJobSyncProvider(string ProviderName);

	[LoggerMessage(Level = LogLevel.Information, Message = "Job Sync Provider set to {ProviderName}")]
	partial void LogJobSyncProviderSet(string ProviderName);

	[LoggerMessage(Level = LogLevel.Error, Message = "No Job Sync Provider has been set")]
	partial void LogJobSyncProviderNotSet();

	[LoggerMessage(Level = LogLevel.Error, Message = "Failed to set Job Sync Provider: {Message}")]
	partial void LogFailedSettingJobSyncProvider(string Message, Exception ex);

	[LoggerMessage(Level = LogLevel.Error, Message = "Unable to set Job Sync Provider to {ProviderName}, it is not a known Provider")]
	partial void LogFailedSettingUnknownJobSyncProvider(string ProviderName);

	[LoggerMessage(Level = LogLevel.Debug, Message = "Loading Client and Job data from local cache")]
	partial void LogBeginLoadingLocalJobData();

	[LoggerMessage(Level = LogLevel.Debug, Message = "Loading Client and Job data from provider")]
	partial void LogBeginLoadingRemoteJobData();

	[LoggerMessage(Level = LogLevel.Debug, Message = "Loading Client and Job data from local cache at {JobDataFilePath}")]
	partial void LogLoadingLocalJobData(string JobDataFilePath);

	[LoggerMessage(Level = LogLevel.Information, Message = "Loaded Client and Job data from local cache; data is {EmptyState}")]
	partial void LogLoadedLocalJobData(string EmptyState);

	[LoggerMessage(Level = LogLevel.Error, Message = "There was a problem reading the JobData file at {JobDataFilePath}: {Message}")]
	partial void LogFailedLoadingLocalJobData(string JobDataFilePath, string Message, Exception ex);

	[LoggerMessage(Level = LogLevel.Debug, Message = "Loading Client and Job data from {ProviderName}")]
	partial void LogLoadingRemoteJobData(string ProviderName);

	[LoggerMessage(Level = LogLevel.Information, Message = "Loaded Client and Job data from {ProviderName}; data is {EmptyState}")]
	partial void LogLoadedRemoteJobData(string ProviderName, string EmptyState);

	[LoggerMessage(Level = LogLevel.Debug, Message = "Saving remote Client and Job data to local cache at {JobDataFilePath}")]
	partial void LogSavingRemoteJobDataToLocal(string JobDataFilePath);

	[LoggerMessage(Level = LogLevel.Debug, Message = "Saved remote Client and Job data to local cache at {JobDataFilePath}")]
	partial void LogSavedRemoteJobDataToLocal(string JobDataFilePath);

	[LoggerMessage(Level = LogLevel.Error, Message = "There was a problem writing the JobData file at {JobDataFilePath}: {Message}")]
	partial void LogFailedSavingLocalJobData(string JobDataFilePath, string Message, Exception ex);

	[LoggerMessage(Level = LogLevel.Error, Message = "There was a problem getting client projects from {ProviderName}: {Message}")]
	partial void LogFailedLoadingRemoteJobDataHttpError(string ProviderName, string Message, Exception ex);

	[LoggerMessage(Level = LogLevel.Error, Message = "There was an unexpected error getting client projects from {ProviderName}: {Message}")]
	partial void LogFailedLoadingRemoteJobData(string ProviderName, string Message, Exception ex);

	/// <summary>
	/// Pairs a provider with the outcome of selecting it so both are read and replaced together.
	/// </summary>
	private sealed record ProviderSelection(IJobSyncProvider Provider, Result Result);
}
