/*
 * Stand-in for the Roll HQ GraphQL API: a local server (not Roll HQ's own code) that answers the
 * queries the program sends from the JSON data file it is started with. It parses each query with
 * GraphQL-Parser, takes the rows of every root field from the data file's array of the same name,
 * applies the "filters" (ne), "order" and plain field arguments such as Status, and returns only the
 * requested fields, nested ones too. A request whose Bearer key is not the one it was started with
 * gets 401.
 * Start it with:
 *   dotnet run --project stubs/RollHQ --urls http://127.0.0.1:5090 --data stubs/RollHQ/sample-data.json --key sample-api-key
 */
using System.Text.Json.Nodes;
using GraphQLParser;
using GraphQLParser.AST;

var app = WebApplication.CreateBuilder(args).Build();
JsonObject data = JsonNode.Parse(File.ReadAllText(app.Configuration["data"] ?? throw new ArgumentException("--data <file> is required")))!.AsObject();
string key = app.Configuration["key"] ?? throw new ArgumentException("--key <API key> is required");

app.MapPost("/graphql", async (HttpRequest request) =>
{
	if (request.Headers.Authorization != $"Bearer {key}")
	{
		return Results.Json(new { errors = new[] { new { message = "Unauthorized" } } }, statusCode: StatusCodes.Status401Unauthorized);
	}

	JsonObject body = (await JsonNode.ParseAsync(request.Body))!.AsObject();
	JsonObject variables = body["variables"] as JsonObject ?? [];
	GraphQLDocument document;
	try
	{
		document = Parser.Parse((string)body["query"]!);
	}
	catch (GraphQLParser.Exceptions.GraphQLParserException e)
	{
		return Results.Json(new { errors = new[] { new { message = e.Message } } });
	}

	JsonObject result = [];
	foreach (GraphQLField field in document.Definitions.OfType<GraphQLOperationDefinition>().Single().SelectionSet.Selections.OfType<GraphQLField>())
	{
		IEnumerable<JsonObject> rows = (data[field.Name.StringValue] as JsonArray ?? []).OfType<JsonObject>();
		foreach (GraphQLArgument argument in field.Arguments?.Items ?? [])
		{
			JsonNode? value = Value(argument.Value, variables);
			rows = argument.Name.StringValue switch
			{
				"filters" => JsonNode.Parse((string)value!)!.AsObject().Aggregate(rows, (r, filter) => r.Where(row => Matches(row[filter.Key], filter.Value!.AsObject()))),
				"order" => Order(rows, JsonNode.Parse((string)value!)!.AsObject()),
				string name => rows.Where(row => JsonNode.DeepEquals(row[name], value)),
			};
		}
		result[(field.Alias?.Name ?? field.Name).StringValue] = new JsonArray([.. rows.Select(row => Project(row, field.SelectionSet))]);
	}
	return Results.Json(new JsonObject { ["data"] = result });
});
app.Run();

static JsonNode? Value(GraphQLValue value, JsonObject variables) => value switch
{
	GraphQLVariable variable => variables[variable.Name.StringValue]?.DeepClone(),
	GraphQLStringValue text => JsonValue.Create(text.Value.ToString()),
	GraphQLIntValue number => JsonValue.Create(long.Parse(number.Value.ToString())),
	GraphQLBooleanValue boolean => JsonValue.Create(boolean.BoolValue),
	_ => null,
};

static bool Matches(JsonNode? field, JsonObject conditions) => conditions.All(condition => condition.Key switch
{
	"ne" => !JsonNode.DeepEquals(field, condition.Value),
	_ => throw new NotSupportedException($"Unsupported filter operator {condition.Key}"),
});

static IEnumerable<JsonObject> Order(IEnumerable<JsonObject> rows, JsonObject order)
{
	IOrderedEnumerable<JsonObject>? ordered = null;
	foreach (var (name, direction) in order)
	{
		Func<JsonObject, string> sortKey = row => row[name]?.ToString() ?? string.Empty;
		bool descending = (string?)direction == "desc";
		ordered = ordered is null
			? descending ? rows.OrderByDescending(sortKey, StringComparer.OrdinalIgnoreCase) : rows.OrderBy(sortKey, StringComparer.OrdinalIgnoreCase)
			: descending ? ordered.ThenByDescending(sortKey, StringComparer.OrdinalIgnoreCase) : ordered.ThenBy(sortKey, StringComparer.OrdinalIgnoreCase);
	}
	return ordered ?? rows;
}

static JsonNode? Project(JsonNode? node, GraphQLSelectionSet? selection) => (node, selection) switch
{
	(JsonArray array, not null) => new JsonArray([.. array.Select(item => Project(item, selection))]),
	(JsonObject row, not null) => new JsonObject(selection.Selections.OfType<GraphQLField>()
		.Select(f => KeyValuePair.Create((f.Alias?.Name ?? f.Name).StringValue, Project(row[f.Name.StringValue], f.SelectionSet)))),
	_ => node?.DeepClone(),
};
