using System.Diagnostics.CodeAnalysis;
using ZeroQL;
using System;
using System.Linq;
using System.CodeDom.Compiler;
using System.Text.Json.Serialization;
using System.ComponentModel;

#pragma warning disable CS8981

namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api
{
    [ExcludeFromCodeCoverage]
    [GraphQLType("Payment")]
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    public class Payment
    {
        [GraphQLName("PaymentId")]
        [JsonPropertyName("PaymentId")]
        public int? PaymentId { get; set; }
        [GraphQLName("Description")]
        [JsonPropertyName("Description")]
        public string? Description { get; set; }
        [GraphQLName("Amount")]
        [JsonPropertyName("Amount")]
        public string? Amount { get; set; }
        [GraphQLName("EstPaymentDate")]
        [JsonPropertyName("EstPaymentDate")]
        public DateTimeOffset? EstPaymentDate { get; set; }
        [GraphQLName("Status")]
        [JsonPropertyName("Status")]
        public string? Status { get; set; }
        [JsonPropertyName("Project")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
        public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Project[]? __Project { get; set; }
        [GraphQLName("Project")]
        public T[]? Project<T>(global::System.Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Project, T>? selector = default) => __Project?.Select(o => o != null ? selector!(o) : default).ToArray();
        [GraphQLName("Created")]
        [JsonPropertyName("Created")]
        public string? Created { get; set; }
        [GraphQLName("LastUpdated")]
        [JsonPropertyName("LastUpdated")]
        public string? LastUpdated { get; set; }
    }
}
