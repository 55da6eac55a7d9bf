/*
 * Stand-in for the ZeroQL GraphQL client, which no registry serves here. Query turns the source
 * text of its lambda, handed over by CallerArgumentExpression and parsed with Roslyn, into a
 * GraphQL query: the root field comes from the called method's GraphQLName, its named arguments
 * become variables typed by their GraphQLType, and the selector's members and nested selectors
 * become the selection set. The query is posted to the client's address, the response's data fills
 * the root object, and the lambda's projection of it is returned with the response's errors.
 */
using System.Net.Http.Json;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using ZeroQL.Pipelines;

namespace ZeroQL
{
	[AttributeUsage(AttributeTargets.All)]
	public sealed class GraphQLNameAttribute(string name) : Attribute
	{
		public string Name { get; } = name;
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class GraphQLTypeAttribute(string name) : Attribute
	{
		public string Name { get; } = name;
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class EnumStringValueAttribute(string value) : Attribute
	{
		public string Value { get; } = value;
	}

	public interface IHttpHandler
	{
		public Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken);
	}

	public record GraphQLQueryError(string Message);

	public class GraphQLResult<TData>
	{
		public TData? Data { get; init; }
		public GraphQLQueryError[]? Errors { get; init; }
		public required HttpResponseMessage HttpResponseMessage { get; init; }
	}

	public class GraphQLClient<TQuery, TMutation>
		where TQuery : class
	{
		private readonly IHttpHandler _httpHandler;

		public GraphQLClient(HttpClient client, IGraphQLQueryPipeline? queryPipeline = null)
			: this(new HttpClientHandlerAdapter(client), queryPipeline) { }

		/// <summary>
		/// This stub ignores queryPipeline and sends the full query text each time; in ZeroQL the
		/// pipeline chooses how a query is sent, for example as a persisted query.
		/// </summary>
		public GraphQLClient(IHttpHandler client, IGraphQLQueryPipeline? queryPipeline = null) => _httpHandler = client;

		/// <summary>
		/// ZeroQL builds the query for this lambda at compile time with its source generator; this
		/// stub instead parses the lambda's source text at run time, so only the shapes
		/// QueryBuilder handles work.
		/// </summary>
		public async Task<GraphQLResult<TResult>> Query<TResult>(
			Func<TQuery, TResult> query,
			CancellationToken cancellationToken = default,
			[CallerArgumentExpression(nameof(query))] string queryKey = "")
		{
			(string queryText, JsonObject variables) = Internal.QueryBuilder.Build(typeof(TQuery), queryKey);
			using HttpRequestMessage request = new(HttpMethod.Post, (Uri?)null)
			{
				Content = JsonContent.Create(new JsonObject { ["query"] = queryText, ["variables"] = variables }),
			};
			HttpResponseMessage response = await _httpHandler.SendAsync(request, cancellationToken);
			if (!response.IsSuccessStatusCode)
			{
				return new() { HttpResponseMessage = response, Errors = [new($"{(int)response.StatusCode} {response.ReasonPhrase}")] };
			}

			JsonElement body = await response.Content.ReadFromJsonAsync<JsonElement>(cancellationToken);
			GraphQLQueryError[]? errors = body.TryGetProperty("errors", out JsonElement e) && e.ValueKind == JsonValueKind.Array
				? [.. e.EnumerateArray().Select(x => new GraphQLQueryError(x.TryGetProperty("message", out var m) ? m.GetString() ?? string.Empty : x.ToString()))]
				: null;
			TQuery? root = body.TryGetProperty("data", out JsonElement data) && data.ValueKind == JsonValueKind.Object ? data.Deserialize<TQuery>() : null;
			return new() { HttpResponseMessage = response, Errors = errors, Data = root is null ? default : query(root) };
		}

		private sealed class HttpClientHandlerAdapter(HttpClient client) : IHttpHandler
		{
			public Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) => client.SendAsync(request, cancellationToken);
		}
	}
}

namespace ZeroQL.Pipelines
{
	public interface IGraphQLQueryPipeline;
}

namespace ZeroQL.Json
{
	public static class ZeroQLJsonOptions;
}

namespace ZeroQL.Runtime
{
	public static class ZeroQLRuntime;
}

namespace ZeroQL.Internal
{
	public interface IQuery;

	public interface IMutation;

	internal static class QueryBuilder
	{
		public static (string Query, JsonObject Variables) Build(Type rootType, string lambdaText)
		{
			var lambda = SyntaxFactory.ParseExpression(lambdaText) as LambdaExpressionSyntax
				?? throw new NotSupportedException($"The query must be a lambda: {lambdaText}");
			var call = lambda.ExpressionBody as InvocationExpressionSyntax
				?? throw new NotSupportedException($"The query must call one root field: {lambdaText}");

			JsonObject variables = [];
			List<string> declarations = [];
			string field = Field(rootType, call, variables, declarations);
			string header = declarations.Count == 0 ? "query" : $"query ({string.Join(", ", declarations)})";
			return ($"{header} {{ {field} }}", variables);
		}

		private static string Field(Type ownerType, InvocationExpressionSyntax call, JsonObject variables, List<string>? declarations)
		{
			string methodName = ((MemberAccessExpressionSyntax)call.Expression).Name.Identifier.Text;
			MethodInfo method = ownerType.GetMethods().First(m => m.Name == methodName && m.IsGenericMethodDefinition);
			ParameterInfo[] parameters = method.GetParameters();
			List<string> arguments = [];
			string? selection = null;

			for (int i = 0; i < call.ArgumentList.Arguments.Count; i++)
			{
				ArgumentSyntax argument = call.ArgumentList.Arguments[i];
				ParameterInfo parameter = argument.NameColon is { } nameColon
					? parameters.First(p => p.Name == nameColon.Name.Identifier.Text)
					: parameters[i];
				if (argument.Expression is LambdaExpressionSyntax selector)
				{
					selection = Selection(parameter.ParameterType.GetGenericArguments()[0], selector.ExpressionBody!, variables);
					continue;
				}

				string name = GraphQLName(parameter) ?? parameter.Name!;
				string type = parameter.GetCustomAttribute<GraphQLTypeAttribute>()?.Name ?? "String";
				if (declarations is null)
				{
					throw new NotSupportedException("Arguments are only supported on root fields.");
				}

				declarations.Add($"${name}: {type}");
				arguments.Add($"{name}: ${name}");
				variables[name] = JsonSerializer.SerializeToNode(Evaluate(argument.Expression));
			}

			string fieldName = GraphQLName(method) ?? methodName;
			string args = arguments.Count == 0 ? string.Empty : $"({string.Join(", ", arguments)})";
			return selection is null ? fieldName + args : $"{fieldName}{args} {{ {selection} }}";
		}

		private static string Selection(Type type, ExpressionSyntax body, JsonObject variables)
		{
			IEnumerable<ExpressionSyntax> members = body switch
			{
				AnonymousObjectCreationExpressionSyntax anonymous => anonymous.Initializers.Select(i => i.Expression),
				_ => [body],
			};

			StringBuilder selection = new();
			foreach (ExpressionSyntax member in members)
			{
				_ = selection.Append(selection.Length == 0 ? string.Empty : " ").Append(member switch
				{
					InvocationExpressionSyntax nested => Field(type, nested, variables, null),
					MemberAccessExpressionSyntax property => GraphQLName(type.GetProperty(property.Name.Identifier.Text)!) ?? property.Name.Identifier.Text,
					_ => throw new NotSupportedException($"Unsupported selection: {member}"),
				});
			}
			return selection.ToString();
		}

		private static object? Evaluate(ExpressionSyntax expression) => expression is LiteralExpressionSyntax literal
			? literal.Token.Value
			: throw new NotSupportedException($"Only literal arguments are supported: {expression}");

		private static string? GraphQLName(ICustomAttributeProvider member) =>
			member.GetCustomAttributes(typeof(GraphQLNameAttribute), false).OfType<GraphQLNameAttribute>().FirstOrDefault()?.Name;
	}
}
