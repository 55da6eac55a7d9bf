/*
 * Holds a customer's settings as read from the service: the customer id, a currency string, an
 * automatic job number flag and timestamps. Every field is nullable, so missing values stay null.
 */
using System;
using System.Text.Json.Serialization;
using ZeroQL;
using ZeroQL.Json;
using ZeroQL.Runtime;
namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api;
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
[GraphQLType("Setting")]
[global::System.CodeDom.Compiler.GeneratedCode("ZeroQL", "8.0.0.0")]
public class Setting
{
    [GraphQLName("CustomerId")]
    [JsonPropertyName("CustomerId")]
    public System.Int32? CustomerId { get; set; }

    [GraphQLName("CustomerCurrency")]
    [JsonPropertyName("CustomerCurrency")]
    public System.String? CustomerCurrency { get; set; }

    /// <summary>
    /// This flag is typed as a string, not a bool, so the service's value is kept as sent and any
    /// parsing falls to callers.
    /// </summary>
    [GraphQLName("AutoJobNumberEnabled")]
    [JsonPropertyName("AutoJobNumberEnabled")]
    public System.String? AutoJobNumberEnabled { get; set; }

    [GraphQLName("Created")]
    [JsonPropertyName("Created")]
    public System.DateTimeOffset? Created { get; set; }

    [GraphQLName("LastUpdated")]
    [JsonPropertyName("LastUpdated")]
    public System.DateTimeOffset? LastUpdated { get; set; }

}
