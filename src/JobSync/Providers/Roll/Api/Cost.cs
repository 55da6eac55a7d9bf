using System.Diagnostics.CodeAnalysis;
using ZeroQL;
using System;
using System.CodeDom.Compiler;
using System.Text.Json.Serialization;

#pragma warning disable CS8981

namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api
{
    [ExcludeFromCodeCoverage]
    [GraphQLType("Cost")]
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    public class Cost
    {
        [GraphQLName("CostId")]
        [JsonPropertyName("CostId")]
        public int? CostId { get; set; }
        [GraphQLName("CostDescription")]
        [JsonPropertyName("CostDescription")]
        public string? CostDescription { get; set; }
        [GraphQLName("CostQty")]
        [JsonPropertyName("CostQty")]
        public string? CostQty { get; set; }
        [GraphQLName("CostRate")]
        [JsonPropertyName("CostRate")]
        public double? CostRate { get; set; }
        [GraphQLName("CostPrice")]
        [JsonPropertyName("CostPrice")]
        public double? CostPrice { get; set; }
        [GraphQLName("CostBillable")]
        [JsonPropertyName("CostBillable")]
        public string? CostBillable { get; set; }
        [GraphQLName("CostDate")]
        [JsonPropertyName("CostDate")]
        public DateTimeOffset? CostDate { get; set; }
        [GraphQLName("CreatedById")]
        [JsonPropertyName("CreatedById")]
        public int? CreatedById { get; set; }
        [GraphQLName("Status")]
        [JsonPropertyName("Status")]
        public string? Status { get; set; }
        [GraphQLName("ProjectId")]
        [JsonPropertyName("ProjectId")]
        public int? ProjectId { get; set; }
        [GraphQLName("InvoiceLineItemId")]
        [JsonPropertyName("InvoiceLineItemId")]
        public int? InvoiceLineItemId { get; set; }
        [GraphQLName("CustomerId")]
        [JsonPropertyName("CustomerId")]
        public int? CustomerId { get; set; }
        [GraphQLName("Created")]
        [JsonPropertyName("Created")]
        public DateTimeOffset? Created { get; set; }
        [GraphQLName("LastUpdated")]
        [JsonPropertyName("LastUpdated")]
        public DateTimeOffset? LastUpdated { get; set; }
    }
}
