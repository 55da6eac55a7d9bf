using System.Diagnostics.CodeAnalysis;
using ZeroQL;
using System.CodeDom.Compiler;
using System.Text.Json.Serialization;

#pragma warning disable CS8981

namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api
{
    [ExcludeFromCodeCoverage]
    [GraphQLType("EmployeeScheduleMap")]
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    public class EmployeeScheduleMap
    {
        [GraphQLName("ID")]
        [JsonPropertyName("ID")]
        public int? ID { get; set; }
        [GraphQLName("ScheduleId")]
        [JsonPropertyName("ScheduleId")]
        public int? ScheduleId { get; set; }
        [GraphQLName("EmployeeId")]
        [JsonPropertyName("EmployeeId")]
        public int? EmployeeId { get; set; }
        [GraphQLName("CustomerId")]
        [JsonPropertyName("CustomerId")]
        public int? CustomerId { get; set; }
        [GraphQLName("Status")]
        [JsonPropertyName("Status")]
        public string? Status { get; set; }
    }
}
