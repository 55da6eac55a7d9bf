using System;
using System.Text.Json.Serialization;
using ZeroQL;
using ZeroQL.Json;
using ZeroQL.Runtime;
namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api;
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
[GraphQLType("Team")]
[global::System.CodeDom.Compiler.GeneratedCode("ZeroQL", "8.0.0.0")]
public class Team
{
    [GraphQLName("ID")]
    [JsonPropertyName("ID")]
    public System.Int32? ID { get; set; }

    [GraphQLName("EmployeeId")]
    [JsonPropertyName("EmployeeId")]
    public System.Int32? EmployeeId { get; set; }

    [GraphQLName("ProjectId")]
    [JsonPropertyName("ProjectId")]
    public System.Int32? ProjectId { get; set; }

}
