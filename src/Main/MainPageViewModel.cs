/*
 * The main page's view model: it holds the job and template lists, the user's current job and
 * template choice, and the field mappings computed from that pair, and it exposes commands for
 * generating a document, drafting a client e-mail, creating workspaces, syncing jobs and opening
 * local or web resources. The constructor reads the starting state from the sync and template
 * services, and later updates arrive through the messenger handlers below. Choosing a job or a
 * template recomputes GeneratedMappings, and a non-null result is what enables document
 * generation. Confirmation dialogs, save dialogs and notifications are sent as messages, and the
 * replies are awaited.
 */
using System.Collections.ObjectModel;
using Avalonia.Controls;
using Avalonia.Platform.Storage;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.Core.Filesystem;
using SolvoLin.DocuStruct.Core.Helpers;
using SolvoLin.DocuStruct.Core.Messaging;
using SolvoLin.DocuStruct.DocumentGeneration;
using SolvoLin.DocuStruct.JobSync;
using SolvoLin.DocuStruct.TemplateManagement;
using SolvoLin.DocuStruct.WorkspaceManagement;
using SolvoLin.DocuStruct.Core.Settings;
using System.Diagnostics.CodeAnalysis;

namespace SolvoLin.DocuStruct.Main;

public partial class MainPageViewModel
	: BaseViewModel, IMainPageViewModel, IDisposable,
	IRecipient<PropertyChangedMessage<JobData>>,
	IRecipient<PropertyChangedMessage<ReadOnlyCollection<string>>>,
	IRecipient<PropertyChangedMessage<TemplateMappings>>,
	IRecipient<PropertyChangedMessage<AppSettings>>,
	IRecipient<JobSyncCompletedMessage>
{
	/// <summary>
	/// Template filename, also used as the key into _templateMappingConfigurations. Any change
	/// recomputes the mappings through OnSelectedTemplateChanged.
	/// </summary>
	[ObservableProperty]
	private string? _selectedTemplate;

	/// <summary>
	/// Besides enabling the e-mail and workspace commands, a change here recomputes the mappings
	/// through OnSelectedJobChanged.
	/// </summary>
	[ObservableProperty]
	[NotifyCanExecuteChangedFor(nameof(PrepareQuickEmailCommand))]
	[NotifyCanExecuteChangedFor(nameof(CreateJobWorkspaceCommand))]
	private SearchableJobData? _selectedJob;
	/// <summary>
	/// Null means no usable mapping exists for the current job and template pair. Setting it
	/// re-evaluates whether GenerateDocumentCommand can run.
	/// </summary>
	[ObservableProperty]
	[NotifyCanExecuteChangedFor(nameof(GenerateDocumentCommand))]
	public partial Dictionary<string, string?>? GeneratedMappings { get; set; }

	/// <summary>
	/// True only while _mappingService.Map runs inside ProcessMappingsForSelectedJobAndTemplate.
	/// </summary>
	[ObservableProperty]
	public partial bool IsGeneratingMappings { get; set; }

	private readonly IStringHelpersService _stringHelpers;
	private readonly IJobSyncService _jobSyncService;
	private readonly ITemplateManagementService _templateManagementService;
	private readonly IMappingService _mappingService;
	private readonly IDocumentGenerationService _documentGenerationService;
	private readonly IWorkspaceManagerService _workspaceManagerService;
	private readonly IFilesystemService _filesystemService;
	private readonly ILauncher _launcher;

	public MainPageViewModel
	(
		IMessenger messenger,
		IStringHelpersService stringHelpers,
		IJobSyncService jobSyncService,
		ITemplateManagementService templateManagementService,
		IMappingService mappingService,
		IDocumentGenerationService documentGenerationService,
		IWorkspaceManagerService workspaceManagerService,
		IFilesystemService filesystemService,
		ILauncher launcher
	)
		: base(messenger)
	{
		_stringHelpers = stringHelpers;
		_jobSyncService = jobSyncService;
		_templateManagementService = templateManagementService;
		_mappingService = mappingService;
		_documentGenerationService = documentGenerationService;
		_workspaceManagerService = workspaceManagerService;
		_filesystemService = filesystemService;
		_launcher = launcher;

		// Loads the same state the message handlers apply later, so the page is filled before any
		// change message arrives. IsActive is set only after this.
		SetClientJobs(_jobSyncService.JobData);
		SetTemplates(_templateManagementService.Templates);
		SetTemplateMappings(_templateManagementService.TemplateMappings);
		IsActive = true;
	}

	public string TemplateSelectionPlaceholderText => Templates.Count > 0
		? "Start typing..."
		: "<No templates loaded>";
	public string JobSelectionPlaceholderText => ClientJobs.Count > 0
		? "Search by Job Number, Client Name..."
		: "<No clients loaded>";

	/// <summary>
	/// Filtering runs synchronously and returns an already completed task, so the cancellation
	/// token is ignored.
	/// </summary>
	public Func<string, CancellationToken, Task<IEnumerable<object>>> TemplateFilter =>
		(string s, CancellationToken _) => Task.FromResult<IEnumerable<object>>(_stringHelpers.FuzzyMatch(s, Templates ?? []).Cast<object>());

	public Func<string, CancellationToken, Task<IEnumerable<object>>> ClientJobFilter =>
		(string s, CancellationToken _) => Task.FromResult<IEnumerable<object>>(_stringHelpers.FuzzyMatch(s, ClientJobs ?? []).Cast<object>());

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(TemplateSelectionPlaceholderText))]
	public partial ReadOnlyCollection<string> Templates { get; set; } = [];

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(JobSelectionPlaceholderText))]
	[NotifyCanExecuteChangedFor(nameof(CreateAllJobWorkspacesCommand))]
	public partial ReadOnlyCollection<SearchableJobData> ClientJobs { get; set; } = [];

	/// <summary>
	/// Starts false, and only a JobSyncCompletedMessage sets it to true, so syncing stays disabled
	/// until the first completion message arrives.
	/// </summary>
	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(SyncJobsButtonTooltip))]
	[NotifyCanExecuteChangedFor(nameof(SyncJobsCommand))]
	private bool _canSync;

	/// <summary>
	/// Keyed by TemplateFilename, which matches the values held in Templates and SelectedTemplate.
	/// </summary>
	private ReadOnlyDictionary<string, TemplateMapping> _templateMappingConfigurations = new Dictionary<string, TemplateMapping>().AsReadOnly();
	/// <summary>
	/// Stays empty until an AppSettings change message arrives.
	/// </summary>
	private string _quickEmailSubjectFormat = string.Empty;

	[MemberNotNullWhen(true, nameof(GeneratedMappings))]
	private bool CanGenerateDocument => GeneratedMappings is not null;

	[RelayCommand(CanExecute = nameof(CanGenerateDocument))]
	private async Task GenerateDocumentAsync(CancellationToken cancellationToken)
	{
		// Repeats the CanExecute check, because the selection can change between enabling the
		// command and running it.
		if (SelectedJob is null || SelectedTemplate is null || GeneratedMappings is null)
			return;

		// A non-null GeneratedMappings means this key was found when the mappings were last
		// computed.
		var templateMapping = _templateMappingConfigurations[SelectedTemplate];

		// The save dialog suggests a file name built from the mapping and the job, and starts in
		// the job's workspace folder.
		FileSaveRequestMessage saveAsRequest = new(
			"Save Document As...",
			[ExtraFilePickerFileTypes.WordDocument],
			ExtraFilePickerFileTypes.WordDocument.Patterns.First(),
			_mappingService.GetFileName(templateMapping, SelectedJob.JobDetails),
			_workspaceManagerService.GetWorkspacePath(SelectedJob.JobDetails));

		var saveAsResponse = await Messenger.Send(saveAsRequest);
		// A null file means the user closed the dialog without choosing a location, so nothing is
		// written.
		if (saveAsResponse.File is null)
		{
			return;
		}

		await _documentGenerationService.GenerateDocumentAsync(saveAsResponse.File, GeneratedMappings, templateMapping.TemplateFilename, cancellationToken);

		// The parent folder is captured so the notification link can open it later.
		var folder = await saveAsResponse.File.GetParentAsync();
		await Messenger.Send(new UserNotificationMessage(
			"Document Generated",
			$"Document successfully generated:{Environment.NewLine}{saveAsResponse.File.Name}",
			UserNotificationType.Success,
			link: new NotificationMessageLink(async () => await _launcher.LaunchFileAsync(folder), $"Open Folder ({folder.Path.LocalPath})"))
		);
	}

	[MemberNotNullWhen(true, nameof(SelectedJob))]
	private bool CanPrepareQuickEmail => SelectedJob is not null;

	[RelayCommand(CanExecute = nameof(CanPrepareQuickEmail))]
	private async Task PrepareQuickEmailAsync(CancellationToken cancellationToken)
	{
		// The address comes from the job's free-form Properties. A missing key or a blank value
		// shows a warning and stops before any mail client opens.
		if (!SelectedJob.JobDetails.Properties.TryGetValue("ClientEmail", out string? clientEmail)
			|| string.IsNullOrWhiteSpace(clientEmail))
		{
			await Messenger.Send(new UserNotificationMessage(
				"No Email Address",
				"The selected job has no email associated with it.",
				UserNotificationType.Warning)
			);
			return;
		}

		var subject = _stringHelpers.SubstituteJobDetails(_quickEmailSubjectFormat, SelectedJob.JobDetails);
		// The subject is escaped so it fits in a mailto query. For example, "Job 12 & Co" becomes
		// "Job%2012%20%26%20Co", so the "&" cannot start a new parameter.
		var encodedSubject = Uri.EscapeDataString(subject);
		await _launcher.LaunchUriAsync(new Uri($"mailto:{clientEmail}?subject={encodedSubject}"));
	}

	[MemberNotNullWhen(true, nameof(SelectedJob))]
	public bool CanCreateJobWorkspace => SelectedJob is not null;
	[RelayCommand(CanExecute = nameof(CanCreateJobWorkspace))]
	private async Task CreateJobWorkspaceAsync(CancellationToken cancellationToken)
	{
		if (SelectedJob is null)
			return;

		string workspacePathForJob = _workspaceManagerService.GetWorkspacePath(SelectedJob.JobDetails);

		UserRequestResponse response = await Messenger.Send(new UserFeedbackRequestMessage(
			$"Create Workspace for Job {SelectedJob.JobNumber}", 
			$"This operation will create the folder structure for Job {SelectedJob.JobNumber} at the following location:{Environment.NewLine}{Environment.NewLine}  - {workspacePathForJob}{Environment.NewLine}{Environment.NewLine}Existing folders and files in this location will be unaffected.",
			UserNotificationType.Question,
			UserRequestResponseOptions.OkCancel));

		// Only Cancel aborts. Any other response goes on to create the folders.
		if (response is UserRequestResponse.Cancel)
			return;

		// A one-job list is passed, so exactly one job folder is expected back. SingleOrDefault
		// yields null when none was created and throws if more than one comes back.
		WorkspaceCreatedResult createdWorkspaceDetails = await _workspaceManagerService.CreateWorkspacesForJobs([SelectedJob.JobDetails]);
		IStorageFolder? createdWorkspaceFolder = createdWorkspaceDetails.JobFolders.SingleOrDefault();
		if (createdWorkspaceFolder is null)
		{
			throw new ApplicationException($"A Workspace folder could not be created at {workspacePathForJob}, is the path valid?");
		}

		await Messenger.Send(new UserNotificationMessage(
			$"Workspace created for Job {SelectedJob.JobNumber}",
			$"Workspace successfully created!",
			UserNotificationType.Success,
			link: new NotificationMessageLink(async () => await _launcher.LaunchFileAsync(createdWorkspaceFolder), $"Open Folder ({createdWorkspaceFolder.Path.LocalPath})"))
		);
	}

	[MemberNotNullWhen(true, nameof(ClientJobs))]
	public bool CanCreateAllJobWorkspaces => ClientJobs?.Count > 0;
	[RelayCommand(CanExecute = nameof(CanCreateAllJobWorkspaces))]
	private async Task CreateAllJobWorkspacesAsync(CancellationToken cancellationToken)
	{
		if (ClientJobs is null || ClientJobs.Count == 0)
			return;

		string workspaceRoot = _workspaceManagerService.GetWorkspaceRootPath();
		int jobCount = ClientJobs.Count;
		// Counts distinct ClientId values. For example, jobs whose clients are A, A, B, C and C
		// give jobCount 5 and clientCount 3.
		int clientCount = ClientJobs.Select(j => j.JobDetails.ClientId).Distinct().Count();

		UserRequestResponse response = await Messenger.Send(new UserFeedbackRequestMessage(
			$"Create Workspaces for all Jobs",
			$"This operation will create the folder structure for all {jobCount} Jobs across {clientCount} Clients in the following location:{Environment.NewLine}{Environment.NewLine}  - {workspaceRoot}{Environment.NewLine}{Environment.NewLine}Existing folders and files in this location will be unaffected.",
			UserNotificationType.Question,
			UserRequestResponseOptions.OkCancel));

		if (response is UserRequestResponse.Cancel)
			return;

		WorkspaceCreatedResult createdWorkspaceDetails = await _workspaceManagerService.CreateWorkspacesForJobs(ClientJobs.Select(j => j.JobDetails));
		// A null root folder counts as failure. Individual job folders are not checked here.
		if (createdWorkspaceDetails.WorkspaceRootFolder == null)
		{
			throw new ApplicationException($"Failed to create Workspaces at {workspaceRoot}, is the path valid?");
		}

		await Messenger.Send(new UserNotificationMessage(
			$"Workspaces created for all Jobs!",
			$"Workspaces successfully created!",
			UserNotificationType.Success,
			link: new NotificationMessageLink(async () => await _launcher.LaunchFileAsync(createdWorkspaceDetails.WorkspaceRootFolder), $"Open Folder ({createdWorkspaceDetails.WorkspaceRootFolder.Path.LocalPath})"))
		);
	}

	[RelayCommand]
	private async Task OpenTemplatesAsync() =>
		await _launcher.LaunchUriAsync(new Uri(Path.Combine(_filesystemService.AppSettingsPath, TemplateMappings.Path)));

	[RelayCommand]
	private async Task OpenSettingsAsync() =>
		await _launcher.LaunchUriAsync(new Uri(_filesystemService.AppSettingsPath));

	[RelayCommand]
	private async Task OpenDocumentationAsync() =>
		await _launcher.LaunchUriAsync(new Uri(Path.Combine(_filesystemService.AppPath, "Documentation", "DocuStruct.html")));

	[RelayCommand]
	private async Task OpenDocuStructWebsiteAsync() =>
		await _launcher.LaunchUriAsync(new Uri("https://product-site.example"));

	public string SyncJobsButtonTooltip => CanSync
		? $"Sync from {_jobSyncService.ActiveProvider.Name}"
		: "Sync in progress";

	[RelayCommand(CanExecute = nameof(CanSync))]
	private async Task SyncJobsAsync(CancellationToken cancellationToken)
	{
		// Repeats the CanExecute check so two overlapping sync runs cannot start.
		if (!CanSync)
			return;

		// Turned off before awaiting. It is turned back on only by the completion message, not
		// when SyncJobs returns.
		CanSync = false;
		await _jobSyncService.SyncJobs(cancellationToken);
	}

	public void Receive(JobSyncCompletedMessage message) => CanSync = true;

	/// <summary>
	/// The same generic message type can come from other senders or properties, so only the
	/// template service's Templates change is applied.
	/// </summary>
	public void Receive(PropertyChangedMessage<ReadOnlyCollection<string>> message)
	{
		if (message.Sender is ITemplateManagementService && message.PropertyName == nameof(ITemplateManagementService.Templates))
		{
			SetTemplates(message.NewValue);
		}
	}

	public void Receive(PropertyChangedMessage<JobData> message)
	{
		if (message.Sender is IJobSyncService && message.PropertyName == nameof(IJobSyncService.JobData))
		{
			SetClientJobs(message.NewValue);
		}
	}

	public void Receive(PropertyChangedMessage<TemplateMappings> message)
	{
		if (message.Sender is ITemplateManagementService && message.PropertyName == nameof(ITemplateManagementService.TemplateMappings))
		{
			SetTemplateMappings(message.NewValue);
		}
	}

	/// <summary>
	/// Accepts the message from any sender and reads only the quick e-mail subject format.
	/// </summary>
	public void Receive(PropertyChangedMessage<AppSettings> message) => _quickEmailSubjectFormat = message.NewValue.UtilitySettings.QuickEmailSettings.SubjectFormat;

	private void SetTemplates(ReadOnlyCollection<string> templateFilenames) => Templates = templateFilenames;

	/// <summary>
	/// ToDictionary throws ArgumentException if two templates share a TemplateFilename. The
	/// selection's mappings are then worked out again from the new configurations.
	/// </summary>
	private void SetTemplateMappings(TemplateMappings mappings)
	{
		_templateMappingConfigurations = mappings.Templates
			.ToDictionary(t => t.TemplateFilename, t => t)
			.AsReadOnly();
		ProcessMappingsForSelectedJobAndTemplate();
	}

	private void SetClientJobs(JobData jobData)
	{
		// The selection is remembered by job number, because ClientJobs is rebuilt with new
		// SearchableJobData objects.
		string? selectedJobNumber = SelectedJob?.JobNumber;

		ClientJobs = new ReadOnlyCollection<SearchableJobData>(SearchableJobData.FromJobData(jobData));

		if (selectedJobNumber != null)
			SelectedJob = ClientJobs.SingleOrDefault(j => j.JobNumber == selectedJobNumber);
	}

	partial void OnSelectedTemplateChanged(string? oldValue, string? newValue)
	{
		if (newValue != oldValue)
		{
			ProcessMappingsForSelectedJobAndTemplate();
		}
	}
	partial void OnSelectedJobChanged(SearchableJobData? oldValue, SearchableJobData? newValue)
	{
		if (newValue != oldValue)
		{
			ProcessMappingsForSelectedJobAndTemplate();
		}
	}

	/// <summary>
	/// Runs synchronously, since nothing is awaited. GeneratedMappings is cleared first, so
	/// generation stays disabled until a mapping exists for the new selection.
	/// </summary>
	private async void ProcessMappingsForSelectedJobAndTemplate()
	{
		GeneratedMappings = null;

		// With no job, no template, or no mapping configured for the template, the method returns
		// with GeneratedMappings still null.
		if (SelectedJob == null || SelectedTemplate == null || !_templateMappingConfigurations.TryGetValue(SelectedTemplate, out TemplateMapping? mappingConfiguration))
		{
			IsGeneratingMappings = false;
			return;
		}

		try
		{
			IsGeneratingMappings = true;
			GeneratedMappings = _mappingService.Map(mappingConfiguration, SelectedJob.JobDetails);
		}
		finally
		{
			IsGeneratingMappings = false;
		}
	}

	public void Dispose()
	{
		// Turning IsActive off stops this instance from receiving messenger updates after
		// disposal.
		IsActive = false;
		GC.SuppressFinalize(this);
	}
}
