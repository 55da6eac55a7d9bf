/*
 * Supplies fixed, inert values for every member of IMainPageViewModel, so a view can bind to it
 * without real data. It offers two template names and one sample job. Its filters either accept
 * everything or return nothing, and its command getters throw NotImplementedException.
 * SearchableJobData turns a JobData into one entry per client project. Each entry carries a
 * combined search string and the job number as its exact-match key.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Avalonia.Controls;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using SolvoLin.DocuStruct.Core.Common;

namespace SolvoLin.DocuStruct.Main;

[ExcludeFromCodeCoverage]
public partial class MainPageViewModelStub : BaseViewModel, IMainPageViewModel
{
	/// <summary>
	/// Passes the shared weak-reference messenger to the base, so the stub needs no constructor
	/// arguments.
	/// </summary>
	public MainPageViewModelStub() : base(WeakReferenceMessenger.Default) { }

	[ObservableProperty]
	public partial SearchableJobData? SelectedJob { get; set; }
	public ReadOnlyCollection<string> Templates => ["abc", "def"];
	[ObservableProperty]
	public partial string? SelectedTemplate { get; set; }

	public string TemplateSelectionPlaceholderText => "Type something...";

	/// <summary>
	/// Expression-bodied, so every read builds a new sample entry rather than returning the same
	/// instance.
	/// </summary>
	public ReadOnlyCollection<SearchableJobData> ClientJobs => [new SearchableJobData("123", "456", "789", new FullJobDetails(123, 456, []))];

	public string JobSelectionPlaceholderText => "Search by Job Number, Client Name...";

	/// <summary>
	/// Both predicates return true for any input, so every item passes whatever is typed.
	/// </summary>
	public AutoCompleteFilterPredicate<string?> FuzzyTextFilter => (search, item) => true;
	public AutoCompleteFilterPredicate<object?> JobFilter => (search, item) => true;
	/// <summary>
	/// Completes at once with an empty sequence, ignoring the search text and the cancellation
	/// token.
	/// </summary>
	public Func<string?, CancellationToken, Task<IEnumerable<object?>>> TemplateFilter => (_, _) => Task.FromResult<IEnumerable<object?>>([]);
	public Func<string?, CancellationToken, Task<IEnumerable<object?>>> ClientJobFilter => (_, _) => Task.FromResult<IEnumerable<object?>>([]);

	[ObservableProperty]
	public partial Dictionary<string, string>? GeneratedMappings { get; set; }
	[ObservableProperty]
	public partial bool IsGeneratingMappings { get; set; }
	/// <summary>
	/// The throw happens when the property is read, not when the command runs; the other command
	/// properties below behave the same way.
	/// </summary>
	public IAsyncRelayCommand GenerateDocumentCommand => throw new NotImplementedException("Can't generate when there's no VM content!");

	public IAsyncRelayCommand PrepareQuickEmailCommand => throw new NotImplementedException("Can't prepare when there's no VM content!");

	public IAsyncRelayCommand CreateJobWorkspaceCommand => throw new NotImplementedException("Can't create when there's no VM content!");

	public IAsyncRelayCommand CreateAllJobWorkspacesCommand => throw new NotImplementedException("Can't create when there's no VM content!");

	public IAsyncRelayCommand OpenTemplatesCommand => throw new NotImplementedException("Can't open when there's no VM content!");

	public IAsyncRelayCommand OpenSettingsCommand => throw new NotImplementedException("Can't open when there's no VM content!");
	public IAsyncRelayCommand OpenDocumentationCommand => throw new NotImplementedException("Can't open when there's no VM content!");
	public IAsyncRelayCommand OpenDocuStructWebsiteCommand => throw new NotImplementedException("Can't open when there's no VM content!");

	public bool CanSync => true;

	public IAsyncRelayCommand SyncJobsCommand => throw new NotImplementedException("Can't sync when there's no VM content!");

	public string SyncJobsButtonTooltip => "Sync Jobs";

	/// <summary>
	/// Holds no resources, so disposing only suppresses finalization.
	/// </summary>
	public void Dispose() => GC.SuppressFinalize(this);
}

public record SearchableJobData(string ClientName, string JobNumber, string ProjectTitle, FullJobDetails JobDetails) : IFuzzyFilterable
{
	/// <summary>
	/// SelectMany pairs each client with each of its projects, giving one entry per project; a
	/// client with two projects yields two entries sharing its name, and a client with none adds
	/// nothing.
	/// </summary>
	public static Func<JobData, SearchableJobData[]> FromJobData = j => [.. j.Clients
				.SelectMany(c => c.Projects, (c, p) => new SearchableJobData(
						c.Name,
						p.JobNumber,
						p.Name,
						FullJobDetails.FromClientProject(c, p)
				)
		)];
	/// <summary>
	/// Built once at construction; job number and client name appear twice, so the sample entry
	/// ("123", "456", "789") gives "123 456 789 456 123".
	/// </summary>
	public string FlatSearchable { get; } = $"{JobNumber} {ClientName} {ProjectTitle} {ClientName} {JobNumber}";
	/// <summary>
	/// Only the job number serves as the exact-match key.
	/// </summary>
	public string ExactMatch => JobNumber;
}
