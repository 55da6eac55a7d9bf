using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using ZeroQL.Pipelines;

namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api;

/// <summary>
/// GraphQL client for working with Roll api.
/// </summary>
[ExcludeFromCodeCoverage]
public class RollApiClient : ZeroQL.GraphQLClient<rootQuery, rootMutation>
{
	/// <summary>
	/// <inheritdoc cref="ZeroQL.GraphQLClient{TQuery, TMutation}" />
	/// </summary>
	public RollApiClient(HttpClient client, IGraphQLQueryPipeline? queryPipeline = null) : base(client, queryPipeline)
	{
	}

	/// <summary>
	/// <inheritdoc cref="ZeroQL.GraphQLClient{TQuery, TMutation}" />
	/// </summary>
	public RollApiClient(ZeroQL.IHttpHandler client, IGraphQLQueryPipeline? queryPipeline = null) : base(client, queryPipeline)
	{
	}
}
