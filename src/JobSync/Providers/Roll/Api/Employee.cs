using System.Diagnostics.CodeAnalysis;
using ZeroQL;
using System.Linq;
using System.CodeDom.Compiler;
using System.Text.Json.Serialization;
using System.ComponentModel;

#pragma warning disable CS8981

namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api
{
    [ExcludeFromCodeCoverage]
    [GraphQLType("Employee")]
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    public class Employee
    {
        [GraphQLName("EmployeeId")]
        [JsonPropertyName("EmployeeId")]
        public int? EmployeeId { get; set; }
        [GraphQLName("EmployeeName")]
        [JsonPropertyName("EmployeeName")]
        public string? EmployeeName { get; set; }
        [GraphQLName("EmployeeEmail")]
        [JsonPropertyName("EmployeeEmail")]
        public string? EmployeeEmail { get; set; }
        [GraphQLName("CustomerId")]
        [JsonPropertyName("CustomerId")]
        public int? CustomerId { get; set; }
        [GraphQLName("DefaultRateId")]
        [JsonPropertyName("DefaultRateId")]
        public string? DefaultRateId { get; set; }
        [JsonPropertyName("ScheduleMap")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
        public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.EmployeeScheduleMap[]? __ScheduleMap { get; set; }
        [GraphQLName("ScheduleMap")]
        public T[]? ScheduleMap<T>(global::System.Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.EmployeeScheduleMap, T>? selector = default) => __ScheduleMap?.Select(o => o != null ? selector!(o) : default).ToArray();
    }
}
