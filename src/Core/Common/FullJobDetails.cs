/*
 * Builds the flat set of named template values for one client's job. FromClientProject copies
 * fixed client and project details, plus the project's custom fields, into Properties.
 * AsFullDictionary later puts the two ids in front of them. Both merges use ToDictionary, so a key
 * that appears twice across the parts throws instead of one value overriding the other.
 */
namespace SolvoLin.DocuStruct.Core.Common;

/// <summary>
/// Represents the full details of a job, including client and project information, for use in document generation and templating.
/// </summary>
public record FullJobDetails(int ClientId, int JobId, Dictionary<string, string> Properties)
{
	/// <summary>
	/// Gets the complete dictionary of properties, including the default ClientId and JobId, and merging the full set of custom properties provided.
	/// </summary>
	public Dictionary<string, string> AsFullDictionary()
	{
		Dictionary<string, string> properties = new()
		{
			{ "ClientId", ClientId.ToString() },
			{ "JobId", JobId.ToString() },
		};

		// Concat yields the ids first and then Properties. A Properties entry named ClientId or
		// JobId makes ToDictionary throw ArgumentException rather than replace the id.
		return properties.Concat(Properties).ToDictionary();
	}

	/// <summary>
	/// Factory method to create a FullJobDetails instance from a client and project, incorporating relevant details and properties.
	/// </summary>
	public static FullJobDetails FromClientProject(Client client, int projectId) => FromClientProject(client, client.Projects.Single(p => p.Id == projectId));

	/// <summary>
	/// Factory method to create a FullJobDetails instance from a client and project, incorporating relevant details and properties.
	/// </summary>
	public static FullJobDetails FromClientProject(Client client, Project project)
	{
		// ClientName, JobTitle and JobNumber are always present, even when blank. The optional
		// fields below are added only when they hold non-whitespace text, so a template sees a
		// missing key rather than an empty value.
		Dictionary<string, string> properties = new()
		{
			["ClientName"] = client.Name,
			["JobTitle"] = project.Name,
			["JobNumber"] = project.JobNumber,
		};

		if (!string.IsNullOrWhiteSpace(client.StreetAddress1))
		{
			properties["ClientStreetAddress1"] = client.StreetAddress1;
		}

		if (!string.IsNullOrWhiteSpace(client.StreetAddress2))
		{
			properties["ClientStreetAddress2"] = client.StreetAddress2;
		}

		if (!string.IsNullOrWhiteSpace(client.Suburb))
		{
			properties["ClientSuburb"] = client.Suburb;
		}

		if (!string.IsNullOrWhiteSpace(client.State))
		{
			properties["ClientState"] = client.State;
		}

		if (!string.IsNullOrWhiteSpace(client.PostCode))
		{
			properties["ClientPostCode"] = client.PostCode;
		}

		if (!string.IsNullOrWhiteSpace(client.Country))
		{
			properties["ClientCountry"] = client.Country;
		}

		if (!string.IsNullOrWhiteSpace(client.Email))
		{
			properties["ClientEmail"] = client.Email;
		}

		if (!string.IsNullOrWhiteSpace(project.Description))
		{
			properties["JobDescription"] = project.Description;
		}

		// A custom property whose key matches a built-in one, such as JobTitle or ClientEmail,
		// makes ToDictionary throw instead of overriding it.
		return new FullJobDetails(client.Id, project.Id, properties.Concat(project.CustomProperties).ToDictionary());
	}
}
