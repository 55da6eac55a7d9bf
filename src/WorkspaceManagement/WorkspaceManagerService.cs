/*
 * Creates one folder per job under a configured root, builds each job's relative path by
 * substituting job details into every element of a path pattern, and adds the configured
 * subfolders inside each job folder. Settings reach the service only through AppSettings
 * property-changed messages, which it receives once the constructor activates it. Until a message
 * arrives with changed workspace settings, creation throws and path lookups return null.
 * CreateWorkspacesForJobs checks the job count, whether settings exist and whether they are valid
 * before touching disk, then makes sure the root exists and builds the job folders.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.Core.Filesystem;
using SolvoLin.DocuStruct.Core.Helpers;
using SolvoLin.DocuStruct.Core.Settings;
using Avalonia.Platform.Storage;
using Microsoft.Extensions.Logging;

namespace SolvoLin.DocuStruct.WorkspaceManagement;

public partial class WorkspaceManagerService
	: ObservableRecipient, IWorkspaceManagerService, IRecipient<PropertyChangedMessage<AppSettings>>, IDisposable
{
	/// <summary>
	/// Null until Receive stores the workspace part of a settings message; every public method
	/// reads it.
	/// </summary>
	WorkspaceManagerSettings? _workspaceManagerSettings;
	private readonly ILogger<WorkspaceManagerService> _logger;
	private readonly IFilesystemService _filesystemService;
	private readonly IStringHelpersService _stringHelpersService;

	public WorkspaceManagerService(
		IMessenger messenger,
		ILogger<WorkspaceManagerService> logger,
		IFilesystemService filesystemService,
		IStringHelpersService stringHelpersService)
		: base(messenger)
	{
		_logger = logger;
		_filesystemService = filesystemService;
		_stringHelpersService = stringHelpersService;
		// Activating registers this recipient with the messenger, so Receive runs; without it the
		// settings field stays null.
		IsActive = true;
	}

	public async Task<WorkspaceCreatedResult> CreateWorkspacesForJobs(IEnumerable<FullJobDetails> jobs)
	{
		// The sequence is enumerated here and again in the loop below, so a lazy sequence is
		// evaluated twice.
		int count = jobs.Count();
		if (count == 0)
		{
			throw new ApplicationException("No Jobs provided for Workspace folder creation");
		}

		LogCreatingWorkspaces(count);

		if (_workspaceManagerSettings is null)
		{
			LogUnableToCreateWorkspacesWithoutWorkspaceConfiguration();
			throw new ApplicationException("Unable to create Workspace folders as Workspace settings aren't available");
		}

		ValidationResult validationResult = ValidateConfiguration();
		if (!validationResult.IsValid)
		{
			LogUnableToCreateWorkspacesWithInvalidConfiguration(string.Join(", ", validationResult.ValidationErrors));
			throw new ApplicationException($"Unable to create Workspace folders as Workspace settings are invalid:{Environment.NewLine}  - {string.Join(Environment.NewLine + "  - ", validationResult.ValidationErrors)}");
		}

		// Create Workspace Root
		IStorageFolder? workspaceRootFolder = await _filesystemService.GetFolderAsync(_workspaceManagerSettings.RootDirectory);
		// The root is created only when the lookup returns null; a null from creation too ends the
		// call with an exception.
		workspaceRootFolder ??= await _filesystemService.CreateFolderAsync(_workspaceManagerSettings.RootDirectory) ?? throw new ApplicationException($"Failed to create the Workspace root folder at {_workspaceManagerSettings.RootDirectory}. Is it a valid location?");

		List<IStorageFolder> jobFolders = [];
		// Create Subfolders
		foreach (FullJobDetails job in jobs)
		{
			// Create Job Directory
			string? jobDirectoryPath = GetWorkspacePath(job);
			// A job whose path or folder comes back null is skipped without error and left out of
			// the returned list.
			if (jobDirectoryPath is not null)
			{
				LogCreatingWorkspaceFolder(jobDirectoryPath);
				IStorageFolder? jobFolder = await _filesystemService.CreateFolderAsync(jobDirectoryPath);
				if (jobFolder is not null)
				{
					jobFolders.Add(jobFolder);
					// Every job folder gets the same subfolders, created in configured order;
					// their results are not checked.
					foreach (string subfolder in _workspaceManagerSettings.Subfolders)
					{
						LogCreatingWorkspaceFolder(subfolder);
						await jobFolder.CreateFolderAsync(subfolder);
					}
				}
			}
		}

		LogFinishedCreatingWorkspaces();
		return new WorkspaceCreatedResult(workspaceRootFolder, jobFolders);
	}

	public string? GetWorkspacePath(FullJobDetails job)
	{
		if (_workspaceManagerSettings is null)
		{
			return null;
		}

		// The root comes first, so a two-element pattern yields root, then the first substituted
		// element, then the second. Path.Combine discards earlier parts when a later element is
		// rooted.
		List<string> rootFull = [_workspaceManagerSettings.RootDirectory];
		rootFull.AddRange(_workspaceManagerSettings.PathPattern.Select(p => _stringHelpersService.SubstituteJobDetails(p, job)));
		return Path.Combine(rootFull.ToArray());
	}

	public string? GetWorkspaceRootPath() => _workspaceManagerSettings?.RootDirectory;

	/// <summary>
	/// Collects every problem rather than stopping at the first, so callers can report them all
	/// together.
	/// </summary>
	private ValidationResult ValidateConfiguration()
	{
		LogValidatingConfiguration();
		if (_workspaceManagerSettings is null)
		{
			LogUnableToValidateConfiguration();
			return ValidationResult.Fail(["Workspace configuration is not ready"]);
		}

		List<string> errors = [];
		if (string.IsNullOrWhiteSpace(_workspaceManagerSettings.RootDirectory))
		{
			errors.Add("Root Directory has not been configured");
		}

		// A pattern with no elements would put job folders directly at the root path.
		if (_workspaceManagerSettings.PathPattern.Length == 0)
		{
			errors.Add("Path Pattern has not been configured");
		}

		if (_workspaceManagerSettings.PathPattern.Any(p => string.IsNullOrWhiteSpace(p)))
		{
			errors.Add("Configured Path Pattern contains invalid elements");
		}

		if (errors.Count > 0)
		{
			LogConfigurationValidationFailed(string.Join(", ", errors));
			return ValidationResult.Fail(errors);
		}

		LogConfigurationValidationPassed();
		return ValidationResult.Success();
	}

	public void Receive(PropertyChangedMessage<AppSettings> message)
	{
		// Only a change in the workspace part replaces the field, so edits to other app settings
		// leave it unchanged.
		if (message.NewValue.WorkspaceManagerSettings != message.OldValue.WorkspaceManagerSettings)
		{
			_workspaceManagerSettings = message.NewValue.WorkspaceManagerSettings;
		}
	}

	public void Dispose()
	{
		// Deactivating unregisters from the messenger, so later settings messages are no longer
		// received.
		IsActive = false;
		GC.SuppressFinalize(this);
	}

	#region Logging

	[LoggerMessage(Level = LogLevel.Warning, Message = "Unable to validate the Workspace Configuration because it is not ready")]
	private partial void LogUnableToValidateConfiguration();

	[LoggerMessage(Level = LogLevel.Debug, Message = "Beginning validation of Workspace Manager Configuration")]
	private partial void LogValidatingConfiguration();

	[LoggerMessage(Level = LogLevel.Debug, Message = "Validation of Workspace Manager Configuration passed without error")]
	private partial void LogConfigurationValidationPassed();

	[LoggerMessage(Level = LogLevel.Warning, Message = "Validation of Workspace Manager Configuration failed with the following errors: {Errors}")]
	private partial void LogConfigurationValidationFailed(string Errors);

	[LoggerMessage(Level = LogLevel.Debug, Message = "Creating Workspaces for {JobCount} Jobs")]
	private partial void LogCreatingWorkspaces(int JobCount);

	[LoggerMessage(Level = LogLevel.Warning, Message = "Unable to create Workspaces because the Workspace Configuration is not ready")]
	private partial void LogUnableToCreateWorkspacesWithoutWorkspaceConfiguration();

	[LoggerMessage(Level = LogLevel.Warning, Message = "Unable to create Workspaces because the Workspace Configuration is invalid: {Errors}")]
	private partial void LogUnableToCreateWorkspacesWithInvalidConfiguration(string errors);

	[LoggerMessage(Level = LogLevel.Debug, Message = "Creating Workspace Directory at {Directory}")]
	private partial void LogCreatingWorkspaceFolder(string Directory);

	[LoggerMessage(Level = LogLevel.Debug, Message = "Finished creating Workspaces")]
	private partial void LogFinishedCreatingWorkspaces();

	#endregion Logging
}
