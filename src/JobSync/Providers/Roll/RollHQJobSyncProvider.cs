/*
 * Fetches companies, projects and active custom field definitions from the Roll HQ GraphQL API in
 * three queries, one after another, then joins them in memory into clients with their projects.
 * Each call builds a short-lived HttpClient over the injected handler. It reads the API key from
 * settings at call time, so a changed key applies on the next fetch. Each response is validated
 * before the next query is sent, and companies left without projects are dropped.
 */
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.Core.Helpers;
using SolvoLin.DocuStruct.Core.Settings;
using SolvoLin.DocuStruct.JobSync.Providers.Roll.Api;
using System;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using ZeroQL;
using Client = SolvoLin.DocuStruct.Core.Common.Client;
using Project = SolvoLin.DocuStruct.Core.Common.Project;

namespace SolvoLin.DocuStruct.JobSync.Providers.Roll
{
	/// <summary>
	/// Job sync provider implementation for Roll HQ.
	/// </summary>
	public class RollHQJobSyncProvider : IJobSyncProvider, IJobSyncProviderDetails
	{
		private readonly HttpMessageHandler _httpMessageHandler;
		private readonly ISettingsService _settingsService;

		/// <inheritdoc />
		public string Name => "Roll HQ";

		/// <inheritdoc />
		public Uri? WebsiteUri => new Uri("https://app.rollhq.com/");

		/// <inheritdoc />
		public string Icon => "rollhq.png";

		// URL for Roll HQ API GraphQL endpoint; the ROLL_API_URI environment variable points it
		// elsewhere, such as a server on this machine.
		private readonly Uri _rollApiUri = new(Environment.GetEnvironmentVariable("ROLL_API_URI") ?? "https://api.rollhq.com/graphql/");

		/// <summary>
		/// Initializes a new instance of the <see cref="RollHQJobSyncProvider"/> class.
		/// </summary>
		/// <param name="httpClientHandler">The HTTP message handler used to construct the HTTP client.</param>
		/// <param name="settingsService">The settings service used to retrieve Roll API credentials.</param>
		public RollHQJobSyncProvider(HttpMessageHandler httpClientHandler, ISettingsService settingsService)
		{
			_httpMessageHandler = httpClientHandler;
			_settingsService = settingsService;
		}

		/// <inheritdoc />
		public async Task<Client[]> GetClientsAndJobsAsync(CancellationToken cancellationToken)
		{
			// Passing disposeHandler false keeps the injected handler alive after this client is
			// disposed, so later fetches can reuse it.
			using var httpClient = new HttpClient(_httpMessageHandler, disposeHandler: false);
			httpClient.BaseAddress = _rollApiUri;
			// GetApiKey throws before any request is sent when no key is configured.
			httpClient.DefaultRequestHeaders.Add("Authorization", GetApiKey());

			var api = new RollApiClient(httpClient);

			var companies = await api.Query(q => q.Company(
				order: "{ \"CompanyName\": \"asc\" }",
				selector: c => new
				{
					c.CompanyId,
					c.CompanyName,
					c.CompanyAddress,
					c.CompanyAddress2,
					c.CompanyCityOrTown,
					c.CompanyStateOrRegion,
					c.CompanyZipOrPostcode,
					c.CompanyCountry,
					c.CompanyEmail
				}),
				cancellationToken);

			companies.ValidateResponse("Companies");

			// The filter leaves out projects with an empty title, an empty job number or a zero
			// company id, which is why the join below treats those fields as present.
			var projects = await api.Query(q => q.Project(
				order: "{ \"ProjectTitle\": \"asc\"}",
				filters: "{ \"ProjectTitle\": { \"ne\": \"\" }, \"CompanyId\": { \"ne\": 0 }, \"ProjectJobNumber\": { \"ne\": \"\" } }",
				selector: p => new
				{
					p.ProjectId,
					p.CompanyId,
					p.ProjectTitle,
					p.ProjectDescription,
					p.ProjectJobNumber,
					CustomFieldData = p.CustomFieldData(c => new
					{
						c.CustomFieldMapId,
						c.Data
					})
				}),
				cancellationToken);

			projects.ValidateResponse("Projects");

			// Only active field definitions are fetched, so values that belong to inactive fields
			// drop out in the join below.
			var customFields = await api.Query(q => q.CustomFieldMap(
				Status: "Active",
				selector: c => new
				{
					c.Id,
					c.Name,
					c.Type
				}
			),
				cancellationToken);

			customFields.ValidateResponse("Custom Fields");

			// Each company is paired with the projects that share its CompanyId; a company with
			// none gets an empty list, which the final filter removes. Within each project, custom
			// values are inner-joined to field definitions by map id, and entries with a blank
			// name or value are skipped. A checkbox value is a JSON string array such as ["A","B"]
			// and becomes "A" and "B" on separate lines. Two fields with the same name on one
			// project make ToDictionary throw.
			return companies
				.DataAsNotNull()
				.GroupJoin(
					projects.DataAsNotNull(),
					c => c.CompanyId,
					p => p.CompanyId,
					(c, p) => new Client(
						c.CompanyId!.Value,
						c.CompanyName!,
						c.CompanyAddress,
						c.CompanyAddress2,
						c.CompanyCityOrTown,
						c.CompanyStateOrRegion,
						c.CompanyZipOrPostcode,
						c.CompanyCountry,
						c.CompanyEmail,
						[.. p.Select(x => new Project(
							x.ProjectId!.Value,
							x.ProjectTitle!,
							x.ProjectJobNumber!,
							x.ProjectDescription,
							x.CustomFieldData!
							.Join(
								customFields.DataAsNotNull(),
								d => d.CustomFieldMapId!,
								f => f.Id!,
								(d, f) => new
								{
									Name = f.Name!,
									Type = f.Type!,
									Data = d.Data!
								}
							)
							.Where(i => !string.IsNullOrWhiteSpace(i.Name) && !string.IsNullOrWhiteSpace(i.Data))
							.Select(j => new
							{
								j.Name,
								Data = j.Type == "CheckboxField" ?
									string.Join(
										Environment.NewLine,
										JsonSerializer.Deserialize<string[]>(j.Data))
									: j.Data
							})
							.ToDictionary(m => m.Name, o => o.Data)
						))]
					)
				)
				.Where(c => c.Projects.Length != 0)
				.ToArray();
		}

		private string GetApiKey()
		{
			var key = _settingsService.AppSettings.JobSyncSettings.RollSettings?.ApiKey;

			if (string.IsNullOrWhiteSpace(key))
			{
				throw new InvalidOperationException("No API Key has been configured, check your settings and try again");
			}

			// The key is sent with the Bearer scheme as the Authorization header value.
			return $"Bearer {key}";
		}
	}
}
