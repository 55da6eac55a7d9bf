/*
 * Main page state: searchable template and client-job lists with their current selections, the
 * generated mapping dictionary and a busy flag, and async commands for documents, quick e-mails,
 * workspaces, job sync and opening external pages.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.Input;
using SolvoLin.DocuStruct.Core.Common;

namespace SolvoLin.DocuStruct.Main;

public interface IMainPageViewModel : IBaseViewModel
{
	public ReadOnlyCollection<string> Templates { get; }
	/// <summary>
	/// SelectedTemplate and SelectedJob are nullable and settable, so callers must handle the case
	/// where nothing is selected.
	/// </summary>
	public string? SelectedTemplate { get; set; }
	public string TemplateSelectionPlaceholderText { get; }
	public ReadOnlyCollection<SearchableJobData> ClientJobs { get; }
	public SearchableJobData? SelectedJob { get; set; }
	public string JobSelectionPlaceholderText { get; }
	/// <summary>
	/// Filters are async, take the search text and a cancellation token, and return matches typed
	/// as object.
	/// </summary>
	public Func<string, CancellationToken, Task<IEnumerable<object>>> TemplateFilter { get; }
	public Func<string, CancellationToken, Task<IEnumerable<object>>> ClientJobFilter { get; }

	public Dictionary<string, string> GeneratedMappings { get; }
	public bool IsGeneratingMappings { get; }

	public IAsyncRelayCommand GenerateDocumentCommand { get; }
	public IAsyncRelayCommand PrepareQuickEmailCommand { get; }
	public IAsyncRelayCommand CreateJobWorkspaceCommand { get; }
	public IAsyncRelayCommand CreateAllJobWorkspacesCommand { get; }
	public IAsyncRelayCommand OpenTemplatesCommand { get; }
	public IAsyncRelayCommand OpenSettingsCommand { get; }
	public IAsyncRelayCommand OpenDocumentationCommand { get; }
	public IAsyncRelayCommand OpenDocuStructWebsiteCommand { get; }

	public bool CanSync { get; }

	public IAsyncRelayCommand SyncJobsCommand { get; }

	public string SyncJobsButtonTooltip { get; }
}
