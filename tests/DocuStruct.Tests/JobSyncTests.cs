/*
 * Tests job sync against a RollHandler that takes the place of the HTTP layer, answering each
 * GraphQL request with canned rows picked by the root field in the query, or with a test's own
 * response, and recording every request. Each test builds a container with that handler. Sync
 * registers for error and completion messages, loads the settings, starts a sync by licence
 * confirmation, the Sync command or SyncJobs, and waits for JobSyncCompletedMessage. The job data,
 * cache file, requests, status bar and main page are then checked.
 */
using System.Net;
using System.Text.Json.Nodes;
using CommunityToolkit.Mvvm.Messaging;
using FluentIcons.Common;
using Microsoft.Extensions.DependencyInjection;
using SolvoLin.DocuStruct.Application;
using SolvoLin.DocuStruct.Application.StatusBar;
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.Core.Messaging;
using SolvoLin.DocuStruct.Core.Settings;
using SolvoLin.DocuStruct.JobSync;
using SolvoLin.DocuStruct.Main;

namespace SolvoLin.DocuStruct.Tests;

/// <summary>
/// Answers the provider's three queries from the test's own data, as Roll HQ would.
/// </summary>
public sealed class RollHandler(Func<HttpRequestMessage, HttpResponseMessage>? respond = null) : HttpMessageHandler
{
	/// <summary>
	/// Rows per root field name, spliced as raw JSON into the response. Two rows test dropping:
	/// Empty Co has no projects, and Kitchen's CustomFieldMapId 3 has no map entry; the first test
	/// expects neither to appear. Trades is a CheckboxField whose Data is itself a JSON array
	/// string.
	/// </summary>
	public static readonly Dictionary<string, string> Data = new()
	{
		["company"] = """
			[{ "CompanyId": 1, "CompanyName": "Acme", "CompanyAddress": "1 Main St", "CompanyEmail": "office@acme.test" },
			 { "CompanyId": 2, "CompanyName": "Empty Co" }]
			""",
		["project"] = """
			[{ "ProjectId": 11, "CompanyId": 1, "ProjectTitle": "Kitchen", "ProjectDescription": "New kitchen", "ProjectJobNumber": "J-11",
			   "CustomFieldData": [{ "CustomFieldMapId": 1, "Data": "Timber" }, { "CustomFieldMapId": 2, "Data": "[\"Plumbing\",\"Electrical\"]" }, { "CustomFieldMapId": 3, "Data": "Old" }] },
			 { "ProjectId": 12, "CompanyId": 1, "ProjectTitle": "Deck", "ProjectDescription": "", "ProjectJobNumber": "J-12", "CustomFieldData": [] }]
			""",
		["customFieldMap"] = """
			[{ "Id": 1, "Name": "Material", "Type": "TextField" }, { "Id": 2, "Name": "Trades", "Type": "CheckboxField" }]
			""",
	};

	/// <summary>
	/// Each request's Authorization header and parsed body, in sending order; the first test reads
	/// index 1 as the project query and index 2 for its Status variable.
	/// </summary>
	public List<(string? Authorization, JsonNode Body)> Requests { get; } = [];

	protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
	{
		JsonNode body = JsonNode.Parse(await request.Content!.ReadAsStringAsync(cancellationToken))!;
		Requests.Add((request.Headers.Authorization?.ToString(), body));
		// With a response function the canned data is bypassed for every request, which is how the
		// failure tests fake HTTP errors, refused connections and time-outs.
		if (respond is not null)
		{
			return respond(request);
		}

		// Matches the text "{ field(" that a root field with arguments produces in the query; for
		// example "query (...) { project(order: $order, ..." picks project. A query that matches
		// no key makes First throw.
		string field = Data.Keys.First(f => ((string)body["query"]!).Contains($"{{ {f}("));
		return new(HttpStatusCode.OK) { Content = new StringContent($$"""{ "data": { "{{field}}": {{Data[field]}} } }""") };
	}
}

public class JobSyncTests
{
	/// <summary>
	/// The provider string is what the app resolves: "RollHQ" selects Roll HQ, "No" gives the
	/// no-provider error, and any other name, such as Elsewhere, gives the invalid-provider error.
	/// </summary>
	private static AppSettings Settings(string provider, string apiKey = "roll-key") =>
		AppSettings.Default.WithJobSyncSettings(new JobSyncSettings(provider, new RollSettings(apiKey)));

	private static string CachePath => Path.Combine(TestApp.SettingsPath, "Cache", "jobdata.json");

	/// <summary>
	/// Deletes the whole Cache folder, which also removes the directory that the cache-not-writable
	/// case creates at the file's own path.
	/// </summary>
	private static void ClearCache()
	{
		if (Directory.Exists(Path.GetDirectoryName(CachePath)))
		{
			Directory.Delete(Path.GetDirectoryName(CachePath)!, recursive: true);
		}
	}

	/// <summary>
	/// Loads the settings, then runs the action and returns the errors reported up to the sync's
	/// completion message.
	/// </summary>
	private static async Task<(List<ErrorEventMessage> Errors, JobSyncCompletedMessage Completed)> Sync(IServiceProvider container, AppSettings settings, Action<IMessenger> start)
	{
		var messenger = container.GetRequiredService<IMessenger>();
		List<ErrorEventMessage> errors = [];
		TaskCompletionSource<JobSyncCompletedMessage> completed = new();
		// The error list is the recipient token, so UnregisterAll(errors) below drops this handler
		// once the sync has completed.
		messenger.Register<ErrorEventMessage>(errors, (_, m) => errors.Add(m));
		messenger.Register<JobSyncCompletedMessage>(completed, (_, m) => completed.TrySetResult(m));
		await TestApp.LoadSettings(container, settings);
		start(messenger);
		// Throws TimeoutException if no completion message arrives within 10 seconds, rather than
		// hanging the serial test run.
		var message = await completed.Task.WaitAsync(TimeSpan.FromSeconds(10));
		messenger.UnregisterAll(errors);
		return (errors, message);
	}

	private static void ConfirmLicence(IMessenger messenger) => messenger.Send(new LicenseConfirmedEventMessage());

	[Fact]
	public Task LicenceConfirmationAndSyncButtonFillJobsFromRollHQ() => TestApp.Run(async () =>
	{
		ClearCache();
		var handler = new RollHandler();
		using var container = TestApp.NewContainer(handler);
		var statusBar = container.GetRequiredService<IStatusBarViewModel>();
		var mainPage = container.GetRequiredService<IMainPageViewModel>();

		var (errors, completed) = await Sync(container, Settings("RollHQ"), ConfirmLicence);

		Assert.Empty(errors);
		Assert.Equal(Outcome.Succeeded, completed.Outcome);
		var jobData = container.GetRequiredService<IJobSyncService>().JobData;
		Assert.Equal("Roll HQ", jobData.Provider);
		var client = Assert.Single(jobData.Clients);
		Assert.Equal(("Acme", "office@acme.test"), (client.Name, client.Email));
		Assert.Equal(["J-11", "J-12"], client.Projects.Select(p => p.JobNumber));
		// Map entry 3 is absent, so Old is dropped; the Trades array ["Plumbing","Electrical"]
		// becomes its items joined by Environment.NewLine.
		Assert.Equal(new Dictionary<string, string> { ["Material"] = "Timber", ["Trades"] = "Plumbing" + Environment.NewLine + "Electrical" }, client.Projects[0].CustomProperties);
		Assert.Contains("\"J-12\"", File.ReadAllText(CachePath));

		Assert.All(handler.Requests, r => Assert.Equal("Bearer roll-key", r.Authorization));
		// Order and filters go as String-typed variables, and the selection lists the project
		// fields and the nested custom field data.
		Assert.Equal(
			"query ($order: String, $filters: String) { project(order: $order, filters: $filters) { ProjectId CompanyId ProjectTitle ProjectDescription ProjectJobNumber CustomFieldData { CustomFieldMapId Data } } }",
			(string)handler.Requests[1].Body["query"]!);
		Assert.Equal("Active", (string)handler.Requests[2].Body["variables"]!["Status"]!);

		Assert.Equal(("Roll HQ", Symbol.Checkmark), (statusBar.ActiveProvider.Name, statusBar.LastSyncIcon));
		Assert.Equal(completed.SyncTime!.Value.ToLocalTime().ToString("g"), statusBar.LastSync);
		Assert.NotNull(statusBar.ProviderIcon);
		Assert.Equal(["J-11", "J-12"], mainPage.ClientJobs.Select(j => j.JobNumber));

		// The Sync button is enabled again by the completion message and syncs again.
		Assert.True(mainPage.CanSync);
		(errors, completed) = await Sync(container, Settings("RollHQ"), _ => mainPage.SyncJobsCommand.ExecuteAsync(null));
		// Six requests: three per sync, over two syncs on the same handler.
		Assert.Equal((0, Outcome.Succeeded, 6), (errors.Count, completed.Outcome, handler.Requests.Count));
		Assert.True(mainPage.CanSync);
	});

	[Theory]
	[InlineData("no provider", "No Job Sync Provider has been set, check your settings.")]
	[InlineData("unknown provider", "DocuStruct couldn't sync Jobs because Elsewhere is not a valid Provider, please check your settings.")]
	[InlineData("no API key", "An unexpected error occurred while attempting to read from Roll HQ.")]
	[InlineData("HTTP error", "DocuStruct couldn't load data from Roll HQ.")]
	[InlineData("no connection", "DocuStruct couldn't connect to Roll HQ.")]
	[InlineData("time-out", "The connection to Roll HQ timed out.")]
	[InlineData("cache not writable", "Data was loaded from Roll HQ, but couldn't be saved to the cache at jobdata.json.")]
	public Task SyncFailureIsReportedAndCompletesAsFailed(string fault, string message) => TestApp.Run(async () =>
	{
		ClearCache();
		// Only the HTTP cases install a response function; the others use the canned data and fail
		// on the settings or on writing the cache.
		var handler = new RollHandler(fault switch
		{
			"HTTP error" => _ => new HttpResponseMessage(HttpStatusCode.Unauthorized),
			"no connection" => _ => throw new HttpRequestException("Connection refused"),
			"time-out" => _ => throw new TaskCanceledException("The request timed out"),
			_ => null,
		});
		using var container = TestApp.NewContainer(handler);
		var statusBar = container.GetRequiredService<IStatusBarViewModel>();
		// A directory at the cache file's path makes writing the cache fail after the data has
		// loaded.
		if (fault == "cache not writable")
		{
			Directory.CreateDirectory(CachePath);
		}
		// A key of one space counts as no API key and is reported as an unexpected read error.
		var settings = fault switch
		{
			"no provider" => Settings("No"),
			"unknown provider" => Settings("Elsewhere"),
			"no API key" => Settings("RollHQ", apiKey: " "),
			_ => Settings("RollHQ"),
		};

		// SyncJobs is called directly rather than through licence confirmation, and here a failed
		// connection is reported as an error.
		var (errors, completed) = await Sync(container, settings, _ => container.GetRequiredService<IJobSyncService>().SyncJobs(CancellationToken.None));

		Assert.StartsWith(message, Assert.Single(errors).Message);
		Assert.Equal((Outcome.Failed, null), (completed.Outcome, completed.SyncTime));
		Assert.Equal((null, Symbol.QuestionCircle), (statusBar.LastSync, statusBar.LastSyncIcon));
		ClearCache();
	});

	[Fact]
	public Task CacheIsReadAtLicenceConfirmation() => TestApp.Run(async () =>
	{
		ClearCache();
		DateTime lastSync = new(2026, 11, 30, 9, 0, 0, DateTimeKind.Utc);
		// A cache with one client and one project, written in System.Text.Json's default format,
		// which the app reads back.
		var cached = new JobData("Roll HQ", lastSync, [new Client(1, "Acme", "", "", "", "", "", "", "", [new Project(11, "Kitchen", "J-11", "", [])])]);
		Directory.CreateDirectory(Path.GetDirectoryName(CachePath)!);
		File.WriteAllText(CachePath, System.Text.Json.JsonSerializer.Serialize(cached));
		using var container = TestApp.NewContainer(new RollHandler(_ => throw new HttpRequestException("Connection refused")));

		var (errors, completed) = await Sync(container, Settings("RollHQ"), ConfirmLicence);

		// At start-up a failed connection is not shown; the cached jobs and their time are kept.
		Assert.Empty(errors);
		// The sync failed, yet the completion message carries the cached lastSync time.
		Assert.Equal((Outcome.Failed, lastSync), (completed.Outcome, completed.SyncTime));
		Assert.Equal("J-11", Assert.Single(container.GetRequiredService<IMainPageViewModel>().ClientJobs).JobNumber);

		// Corrupt JSON in the cache; a new container is built so the file is read afresh at
		// licence confirmation.
		File.WriteAllText(CachePath, "{ not json");
		using var other = TestApp.NewContainer(new RollHandler(_ => throw new HttpRequestException("Connection refused")));
		(errors, completed) = await Sync(other, Settings("RollHQ"), ConfirmLicence);
		Assert.Equal("An unexpected error occurred while attempting to read the cache file at jobdata.json.", Assert.Single(errors).Message);
		Assert.Equal((Outcome.Failed, null), (completed.Outcome, completed.SyncTime));
		ClearCache();
	});

	[Fact]
	public Task StatusBarShowsTheProviderAndOnlySuccessfulSyncs() => TestApp.Run(async () =>
	{
		using var container = TestApp.NewContainer(new RollHandler());
		var statusBar = container.GetRequiredService<IStatusBarViewModel>();
		var messenger = container.GetRequiredService<IMessenger>();
		Assert.Equal("No Job Sync Provider", statusBar.ActiveProvider.Name);

		await TestApp.LoadSettings(container, Settings("RollHQ"));
		Assert.Equal(("Roll HQ", new Uri("https://app.rollhq.com/")), (statusBar.ActiveProvider.Name, statusBar.ActiveProvider.WebsiteUri));
		Assert.NotNull(statusBar.ProviderIcon);

		DateTime syncTime = DateTime.UtcNow;
		messenger.Send(JobSyncCompletedMessage.SuccessfulSync(syncTime));
		// A later failed-sync-with-cache message dated a day earlier does not replace the
		// successful sync's time or its Checkmark.
		messenger.Send(JobSyncCompletedMessage.FailedSyncGotCache(syncTime.AddDays(-1)));
		Assert.Equal((syncTime.ToLocalTime().ToString("g"), Symbol.Checkmark), (statusBar.LastSync, statusBar.LastSyncIcon));
	});
}
