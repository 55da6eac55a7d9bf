/*
 * Drives the Main page view model through a container built the way the App builds its own, with a
 * template, mappings and cached jobs written to the settings folder before the licence is
 * confirmed. StartMainPage resets those files and the workspace root, attaches Dialogs to the
 * container's messenger so the test answers confirmations, notifications, errors and save pickers,
 * and then waits until jobs, templates and mappings have all loaded. Each test selects a job and a
 * template on the page, runs its commands, and checks what reached the recording Launcher, the
 * Dialogs lists and the disk. The settings folder and workspace root are shared by every test, so
 * each test starts through StartMainPage.
 */
using System.Collections.ObjectModel;
using System.Text.Json;
using CommunityToolkit.Mvvm.Messaging.Messages;
using Avalonia.Platform.Storage;
using CommunityToolkit.Mvvm.Messaging;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Microsoft.Extensions.DependencyInjection;
using SolvoLin.DocuStruct.Application;
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.Core.Messaging;
using SolvoLin.DocuStruct.Core.Settings;
using SolvoLin.DocuStruct.JobSync;
using SolvoLin.DocuStruct.Main;
using SolvoLin.DocuStruct.TemplateManagement;

namespace SolvoLin.DocuStruct.Tests;

public class MainPageTests
{
	/// <summary>
	/// One template whose mappings cover every MapTo kind. ClientCountry is empty for both clients,
	/// so "Missing" is expected to be absent from GeneratedMappings. ClientStreetAddress2 is empty,
	/// so Address is expected to join only the two non-empty items: "1 Main St\nSpringfield". The
	/// "/" in FilenameFormat is expected to be dropped from the suggested filename, which leaves
	/// "Report J-11  Acme.docx" with two spaces.
	/// </summary>
	private const string Mappings = """
		{ "Templates": [ { "TemplateFilename": "Report.docx", "FilenameFormat": "Report {JobNumber} / {ClientName}.docx", "Mappings": {
		  "ClientName": { "MapTo": "Property", "PropertyName": "ClientName" },
		  "JobNumber": { "MapTo": "Property", "PropertyName": "JobNumber" },
		  "Description": { "MapTo": "Property", "PropertyName": "JobDescription" },
		  "Missing": { "MapTo": "Property", "PropertyName": "ClientCountry" },
		  "Address": { "MapTo": "Combination", "SeparatedBy": "\n", "Items": [
		    { "MapTo": "Property", "PropertyName": "ClientStreetAddress1" }, { "MapTo": "Property", "PropertyName": "ClientStreetAddress2" }, { "MapTo": "Property", "PropertyName": "ClientSuburb" } ] },
		  "Title": { "MapTo": "SubstitutedText", "Text": "{0} for {1}", "Substitutions": [
		    { "MapTo": "Property", "PropertyName": "JobTitle" }, { "MapTo": "Property", "PropertyName": "ClientName" } ] },
		  "Contact": { "MapTo": "FirstNonEmpty", "Items": [ { "MapTo": "Property", "PropertyName": "ClientEmail" }, { "MapTo": "Property", "PropertyName": "ClientName" } ] },
		  "HasEmail": { "MapTo": "TextWhenNotEmpty", "Text": "Email on file", "Source": { "MapTo": "Property", "PropertyName": "ClientEmail" } },
		  "Date": { "MapTo": "Today" } } } ] }
		""";

	/// <summary>
	/// Acme has an email address and a project with an HTML description, and Blue Sky has neither.
	/// J-21 therefore exercises every fallback: Contact falls back to the client name, HasEmail is
	/// left out, and the quick email shows a warning.
	/// </summary>
	private static readonly JobData Jobs = new("Roll HQ", DateTime.UtcNow, [
		new Client(1, "Acme", "1 Main St", "", "Springfield", "", "", "", "office@acme.test", [
			new Project(11, "Kitchen", "J-11", "<p>New kitchen</p><p>with island</p><p class=\"x\">and&nbsp;pantry</p>", []),
			new Project(12, "Deck", "J-12", "", [])]),
		new Client(2, "Blue Sky", "", "", "", "", "", "", "", [new Project(21, "Beach House", "J-21", "", [])]),
	]);

	/// <summary>
	/// StartMainPage deletes this folder, so each test begins with no workspace folders on disk.
	/// </summary>
	private static readonly string WorkspaceRoot = Path.Combine(TestApp.ConfigHome, "Workspaces");

	/// <summary>
	/// The date format drives both the Date mapping and the template footer. The subject format
	/// gives "J-11 &amp; Kitchen" for J-11, which the mailto link carries percent-encoded.
	/// </summary>
	private static AppSettings Settings(string rootDirectory, params string[] pathPattern) => AppSettings.Default
		.WithDocuStructSettings(new DocuStructSettings("yyyy-MM-dd"))
		.WithUtilitySettings(new UtilitySettings(new QuickEmailSettings("{JobNumber} & {JobTitle}")))
		.WithWorkspaceManagerSettings(new WorkspaceManagerSettings(rootDirectory, pathPattern, ["Drawings", "Quotes"]));

	/// <summary>
	/// With this path pattern, J-11 lives in WorkspaceRoot/Acme/"J-11 - Kitchen", and the Drawings
	/// and Quotes subfolders are created inside it.
	/// </summary>
	private static readonly AppSettings ValidSettings = Settings(WorkspaceRoot, "{ClientName}", "{JobNumber} - {JobTitle}");

	/// <summary>
	/// Records each launch instead of opening anything. The trailing '/' is trimmed from file paths
	/// so that a folder compares equal to the Path.Combine result in the assertions.
	/// </summary>
	private sealed class Launcher : ILauncher
	{
		public List<string> Launched { get; } = [];
		public Task<bool> LaunchUriAsync(Uri uri) { Launched.Add(uri.AbsoluteUri); return Task.FromResult(true); }
		public Task<bool> LaunchFileAsync(IStorageItem storageItem) { Launched.Add(storageItem.Path.LocalPath.TrimEnd('/')); return Task.FromResult(true); }
	}

	/// <summary>
	/// The answers the test gives in place of the main window's dialogs, and what they were asked.
	/// </summary>
	private sealed class Dialogs
	{
		public List<UserFeedbackRequestMessage> Asked { get; } = [];
		public List<FileSaveRequestMessage> SaveRequests { get; } = [];
		public List<ErrorEventMessage> Errors { get; } = [];
		/// <summary>
		/// The reply given to every confirmation, while notifications are always answered Ok.
		/// </summary>
		public UserRequestResponse Answer { get; set; } = UserRequestResponse.Ok;
		/// <summary>
		/// When null, save pickers are answered with an empty result, and the test then expects no
		/// file to be written.
		/// </summary>
		public string? SaveAs { get; set; }

		public Dialogs(IMessenger messenger, IStorageProvider storage)
		{
			messenger.Register<ErrorEventMessage>(this, (_, m) => Errors.Add(m));
			// Confirmations and notifications go into the same Asked list in the order they are
			// sent, so tests can index it, for example [0] for the confirmation and [1] for the
			// success notice that follows.
			messenger.Register<UserFeedbackRequestMessage>(this, (_, m) => { Asked.Add(m); m.Reply(Answer); });
			messenger.Register<UserNotificationMessage>(this, (_, m) => { Asked.Add(m); m.Reply(UserRequestResponse.Ok); });
			messenger.Register<FileSaveRequestMessage>(this, (_, m) =>
			{
				SaveRequests.Add(m);
				m.Reply(SaveAs is null ? Task.FromResult(new SaveFilePickerResult()) : SaveFile());
			});

			// The empty file is created first so that TryGetFileFromPathAsync has a file at that
			// path to return.
			async Task<SaveFilePickerResult> SaveFile()
			{
				File.WriteAllBytes(SaveAs!, []);
				return new SaveFilePickerResult { File = await storage.TryGetFileFromPathAsync(SaveAs!) };
			}
		}
	}

	/// <summary>
	/// Builds a minimal .docx with placeholders in the header, the footer and two body paragraphs,
	/// so substitution is checked outside the body as well as inside it.
	/// </summary>
	private static void WriteTemplate(string path)
	{
		using var document = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document);
		var main = document.AddMainDocumentPart();
		var header = main.AddNewPart<HeaderPart>();
		header.Header = new Header(new Paragraph(new Run(new Text("Job {JobNumber}"))));
		var footer = main.AddNewPart<FooterPart>();
		footer.Footer = new Footer(new Paragraph(new Run(new Text("Printed {Date}"))));
		main.Document = new Document(new Body(
			new Paragraph(new Run(new Text("Client: {Client")), new Run(new Text("Name} ({Con")), new Run(new Text("tact})") { Space = SpaceProcessingModeValues.Preserve })),
			new Paragraph(new Run(new Text("Address: {Address}, {Unknown}."))),
			new SectionProperties(
				new HeaderReference { Type = HeaderFooterValues.Default, Id = main.GetIdOfPart(header) },
				new FooterReference { Type = HeaderFooterValues.Default, Id = main.GetIdOfPart(footer) })));
	}

	/// <summary>
	/// Starts as the program does, with templates, mappings and cached jobs in the settings folder,
	/// confirms the licence and returns the view model the Main page's view is built with.
	/// </summary>
	private static async Task<(ServiceProvider Container, IMainPageViewModel Page, Launcher Launcher, Dialogs Dialogs)> StartMainPage(AppSettings settings, string mappings = Mappings)
	{
		// The templates folder is rebuilt on every start, so a mappings file changed by an earlier
		// test does not carry over. notes.txt and mappings.json sit beside the template, yet
		// Templates is expected to list only Report.docx.
		string templates = Path.Combine(TestApp.SettingsPath, "Templates");
		if (Directory.Exists(templates))
		{
			Directory.Delete(templates, recursive: true);
		}
		Directory.CreateDirectory(templates);
		WriteTemplate(Path.Combine(templates, "Report.docx"));
		File.WriteAllText(Path.Combine(templates, "notes.txt"), "not a template");
		File.WriteAllText(Path.Combine(templates, "mappings.json"), mappings);
		Directory.CreateDirectory(Path.Combine(TestApp.SettingsPath, "Cache"));
		File.WriteAllText(Path.Combine(TestApp.SettingsPath, "Cache", "jobdata.json"), JsonSerializer.Serialize(Jobs));
		if (Directory.Exists(WorkspaceRoot))
		{
			Directory.Delete(WorkspaceRoot, recursive: true);
		}

		// The recording launcher replaces the App's launcher in this container only.
		var launcher = new Launcher();
		var container = TestApp.NewContainer(new RollHandler(), launcher);
		var messenger = container.GetRequiredService<IMessenger>();
		// Dialogs is registered before the root exists and before the licence message is sent, so
		// no early dialog or error goes unanswered.
		var dialogs = new Dialogs(messenger, container.GetRequiredService<IStorageProvider>());
		container.GetRequiredService<IAppRoot>();
		// Each completion source is also its own messenger recipient. TrySetResult is used because
		// a message may arrive more than once.
		TaskCompletionSource synced = new(), templatesLoaded = new(), mappingsLoaded = new();
		messenger.Register<JobSyncCompletedMessage>(synced, (_, _) => synced.TrySetResult());
		messenger.Register<PropertyChangedMessage<ReadOnlyCollection<string>>>(templatesLoaded, (_, _) => templatesLoaded.TrySetResult());
		messenger.Register<PropertyChangedMessage<TemplateMappings>>(mappingsLoaded, (_, _) => mappingsLoaded.TrySetResult());
		// A failed mappings load also completes the wait, so the malformed-mappings case does not
		// time out. The && completes the wait only for that error, and its bool is discarded.
		messenger.Register<ErrorEventMessage>(mappingsLoaded, (_, m) => _ = m.Message.StartsWith("Failed to load Template Mappings") && mappingsLoaded.TrySetResult());

		await TestApp.LoadSettings(container, settings);
		messenger.Send(new LicenseConfirmedEventMessage());
		// If any of the three loads is still pending after ten seconds, WaitAsync throws and the
		// test fails.
		await Task.WhenAll(synced.Task, templatesLoaded.Task, mappingsLoaded.Task).WaitAsync(TimeSpan.FromSeconds(10));
		// The page is taken from the view's DataContext, which is the same object the view is
		// bound to.
		var page = (IMainPageViewModel)container.GetRequiredService<Core.Common.BasePage<IMainPageViewModel>>().DataContext!;

		// These errors are dropped so tests can assert that Errors is empty.
		dialogs.Errors.RemoveAll(e => e.Message.StartsWith("No Job Sync Provider"));
		return (container, page, launcher, dialogs);
	}

	/// <summary>
	/// Single throws unless exactly one job has the number.
	/// </summary>
	private static SearchableJobData Job(IMainPageViewModel page, string jobNumber) => page.ClientJobs.Single(j => j.JobNumber == jobNumber);

	[Fact]
	public Task TemplatesAndMappingsLoadAtLicenceConfirmation() => TestApp.Run(async () =>
	{
		var (container, page, _, dialogs) = await StartMainPage(ValidSettings);
		using (container)
		{
			Assert.Empty(dialogs.Errors);
			Assert.Equal(["Report.docx"], page.Templates);
			Assert.Equal("Start typing...", page.TemplateSelectionPlaceholderText);
			Assert.Equal(["J-11", "J-12", "J-21"], page.ClientJobs.Select(j => j.JobNumber));
		}

		(container, page, _, dialogs) = await StartMainPage(ValidSettings, mappings: "{ not json");
		using (container)
		{
			Assert.StartsWith("Failed to load Template Mappings:", Assert.Single(dialogs.Errors).Message);
			page.SelectedJob = Job(page, "J-11");
			page.SelectedTemplate = "Report.docx";
			Assert.Null(page.GeneratedMappings);
		}
		File.WriteAllText(Path.Combine(TestApp.SettingsPath, "Templates", "mappings.json"), Mappings);
	});

	[Fact]
	public Task PickersFilterAsTheUserTypes() => TestApp.Run(async () =>
	{
		var (container, page, _, _) = await StartMainPage(ValidSettings);
		using var _ = container;
		async Task<IEnumerable<string>> Jobs(string search) =>
			(await page.ClientJobFilter(search, CancellationToken.None)).Cast<SearchableJobData>().Select(j => j.JobNumber);

		// Matching is case-insensitive, and every space-separated term must match the same job.
		// "acme j-1" matches J-11 and J-12, "beach sky" matches a project title together with a
		// client name, and "acme beach" matches nothing because the two terms belong to different
		// clients.
		Assert.Equal(["J-12"], await Jobs("j-12"));
		Assert.Equal(["J-11", "J-12"], await Jobs("acme j-1"));
		Assert.Equal(["J-21"], await Jobs("beach sky"));
		Assert.Empty(await Jobs("acme beach"));
		// "rpt" is not a substring of "Report.docx", yet it matches because r, p and t appear in
		// that order.
		Assert.Equal(["Report.docx"], (await page.TemplateFilter("rpt", CancellationToken.None)).Cast<string>());
		Assert.Empty(await page.TemplateFilter("xyz", CancellationToken.None));
	});

	[Fact]
	public Task SummaryShowsEachMappingsValue() => TestApp.Run(async () =>
	{
		var (container, page, _, _) = await StartMainPage(ValidSettings);
		using var _ = container;
		page.SelectedJob = Job(page, "J-11");
		// No template is selected yet, so no summary is built.
		Assert.Null(page.GeneratedMappings);
		page.SelectedTemplate = "Report.docx";

		Assert.Equal(new Dictionary<string, string>
		{
			["ClientName"] = "Acme",
			["JobNumber"] = "J-11",
			["Description"] = "New kitchen\nwith island\nand\npantry",
			["Address"] = "1 Main St\nSpringfield",
			["Title"] = "Kitchen for Acme",
			["Contact"] = "office@acme.test",
			["HasEmail"] = "Email on file",
			["Date"] = DateTime.Today.ToString("yyyy-MM-dd"),
		}, page.GeneratedMappings);
		Assert.True(page.GenerateDocumentCommand.CanExecute(null));

		page.SelectedJob = Job(page, "J-21");
		// With no email address, Contact falls back to ClientName and HasEmail is absent rather
		// than empty.
		Assert.Equal(("Blue Sky", "Beach House for Blue Sky", null), (page.GeneratedMappings!["Contact"], page.GeneratedMappings["Title"], page.GeneratedMappings.GetValueOrDefault("HasEmail")));

		string mappingsFile = Path.Combine(TestApp.SettingsPath, "Templates", "mappings.json");
		// Reloading with no templates clears the summary and disables generation even though the
		// selection is unchanged. The file is restored before the asserts run.
		File.WriteAllText(mappingsFile, """{ "Templates": [] }""");
		await container.GetRequiredService<ITemplateManagementService>().LoadTemplateMappingsAsync(CancellationToken.None);
		File.WriteAllText(mappingsFile, Mappings);
		Assert.Null(page.GeneratedMappings);
		Assert.False(page.GenerateDocumentCommand.CanExecute(null));
	});

	[Fact]
	public Task GenerateDocumentFillsTheTemplate() => TestApp.Run(async () =>
	{
		var (container, page, launcher, dialogs) = await StartMainPage(ValidSettings);
		using var _ = container;
		string output = Path.Combine(TestApp.ConfigHome, "Output");
		Directory.CreateDirectory(output);
		page.SelectedJob = Job(page, "J-11");
		page.SelectedTemplate = "Report.docx";

		// The first run cancels the picker, so only the suggested name and folder are checked, and
		// nothing must be written.
		await page.GenerateDocumentCommand.ExecuteAsync(null);
		var request = Assert.Single(dialogs.SaveRequests);
		Assert.Equal("Report J-11  Acme.docx", request.DefaultFilename);
		// The suggested folder is the job's workspace path, even though that folder has not been
		// created.
		Assert.Equal(Path.Combine(WorkspaceRoot, "Acme", "J-11 - Kitchen"), request.InitialPath);
		Assert.Empty(Directory.GetFiles(output));

		dialogs.SaveAs = Path.Combine(output, "Report.docx");
		await page.GenerateDocumentCommand.ExecuteAsync(null);
		using (var document = WordprocessingDocument.Open(dialogs.SaveAs, false))
		{
			var main = document.MainDocumentPart!;
			var paragraphs = main.Document!.Body!.Elements<Paragraph>().ToList();
			Assert.Equal("Client: Acme (office@acme.test)", paragraphs[0].InnerText);
			// InnerText omits the Break, so the two address lines appear joined, and the unmapped
			// {Unknown} becomes empty.
			Assert.Equal("Address: 1 Main StSpringfield, .", paragraphs[1].InnerText);
			Assert.Single(paragraphs[1].Descendants<Break>());
			Assert.Equal("Job J-11", main.HeaderParts.Single().Header!.InnerText);
			Assert.Equal($"Printed {DateTime.Today:yyyy-MM-dd}", main.FooterParts.Single().Footer!.InnerText);
		}

		// A completed generation sends exactly one message, a success notification whose link
		// launches the folder that holds the saved file.
		var notification = Assert.Single(dialogs.Asked);
		Assert.Equal(UserNotificationType.Success, notification.RequestType);
		notification.Link!.Action();
		Assert.Equal([output], launcher.Launched);
	});

	[Fact]
	public Task QuickEmailOpensTheMailClient() => TestApp.Run(async () =>
	{
		var (container, page, launcher, dialogs) = await StartMainPage(ValidSettings);
		using var _ = container;

		page.SelectedJob = Job(page, "J-11");
		await page.PrepareQuickEmailCommand.ExecuteAsync(null);
		// "J-11 & Kitchen" is encoded as J-11%20%26%20Kitchen.
		Assert.Equal(["mailto:office@acme.test?subject=J-11%20%26%20Kitchen"], launcher.Launched);

		page.SelectedJob = Job(page, "J-21");
		await page.PrepareQuickEmailCommand.ExecuteAsync(null);
		// J-21 has no email address, so nothing new is launched and only a warning is shown.
		Assert.Single(launcher.Launched);
		var warning = Assert.Single(dialogs.Asked);
		Assert.Equal(("No Email Address", UserNotificationType.Warning), (warning.Title, warning.RequestType));
	});

	[Fact]
	public Task WorkspacesAreCreatedOnConfirmation() => TestApp.Run(async () =>
	{
		var (container, page, launcher, dialogs) = await StartMainPage(ValidSettings);
		using var _ = container;
		page.SelectedJob = Job(page, "J-11");
		string jobFolder = Path.Combine(WorkspaceRoot, "Acme", "J-11 - Kitchen");

		// With Cancel, neither command creates any folder. Both still ask with OK/Cancel, and the
		// single-job question names the folder it would create.
		dialogs.Answer = UserRequestResponse.Cancel;
		await page.CreateJobWorkspaceCommand.ExecuteAsync(null);
		await page.CreateAllJobWorkspacesCommand.ExecuteAsync(null);
		Assert.False(Directory.Exists(WorkspaceRoot));
		Assert.All(dialogs.Asked, a => Assert.Equal(UserRequestResponseOptions.OkCancel, a.ResponseOptions));
		Assert.Contains(jobFolder, dialogs.Asked[0].Message);

		dialogs.Answer = UserRequestResponse.Ok;
		dialogs.Asked.Clear();
		await page.CreateJobWorkspaceCommand.ExecuteAsync(null);
		Assert.True(Directory.Exists(Path.Combine(jobFolder, "Drawings")) && Directory.Exists(Path.Combine(jobFolder, "Quotes")));
		// Creating one job's workspace creates only that client's folder under the root.
		Assert.Single(Directory.GetDirectories(WorkspaceRoot));
		// Asked[0] is the confirmation, and Asked[1] is the success notice whose link opens the
		// job folder.
		dialogs.Asked[1].Link!.Action();
		Assert.Equal([jobFolder], launcher.Launched);

		await page.CreateAllJobWorkspacesCommand.ExecuteAsync(null);
		// Creating every workspace asks once with the counts: 3 jobs across 2 clients.
		Assert.Contains("all 3 Jobs across 2 Clients", dialogs.Asked[2].Message);
		Assert.True(Directory.Exists(Path.Combine(WorkspaceRoot, "Blue Sky", "J-21 - Beach House", "Quotes")));
		Assert.True(Directory.Exists(Path.Combine(WorkspaceRoot, "Acme", "J-12 - Deck", "Drawings")));
	});

	[Fact]
	public Task InvalidWorkspaceSettingsListEveryProblem() => TestApp.Run(async () =>
	{
		// An empty root and a blank path element are two separate problems, and both must appear
		// in a single message.
		var (container, page, _, _) = await StartMainPage(Settings("", "{ClientName}", " "));
		using var _ = container;
		page.SelectedJob = Job(page, "J-11");

		// The error surfaces as an exception from the command instead of as a dialog.
		var error = await Assert.ThrowsAsync<ApplicationException>(() => page.CreateJobWorkspaceCommand.ExecuteAsync(null));
		Assert.Equal(
			$"Unable to create Workspace folders as Workspace settings are invalid:{Environment.NewLine}  - Root Directory has not been configured{Environment.NewLine}  - Configured Path Pattern contains invalid elements",
			error.Message);
	});

	[Fact]
	public Task FooterButtonsReachTheLauncher() => TestApp.Run(async () =>
	{
		var (container, page, launcher, _) = await StartMainPage(ValidSettings);
		using var _ = container;

		await page.OpenTemplatesCommand.ExecuteAsync(null);
		await page.OpenSettingsCommand.ExecuteAsync(null);
		await page.OpenDocumentationCommand.ExecuteAsync(null);
		await page.OpenDocuStructWebsiteCommand.ExecuteAsync(null);

		// Launches happen in the order the buttons were pressed: templates folder, settings
		// folder, bundled documentation, website.
		Assert.Equal([
			new Uri(Path.Combine(TestApp.SettingsPath, "Templates")).AbsoluteUri,
			new Uri(TestApp.SettingsPath).AbsoluteUri,
			new Uri(Path.Combine(AppContext.BaseDirectory, "Documentation", "DocuStruct.html")).AbsoluteUri,
			"https://product-site.example/"], launcher.Launched);
		// The documentation link only works if the HTML file ships in the build output.
		Assert.True(File.Exists(Path.Combine(AppContext.BaseDirectory, "Documentation", "DocuStruct.html")));
	});
}
