using System.Diagnostics.CodeAnalysis;
using ZeroQL;
using System.CodeDom.Compiler;
using System.Text.Json.Serialization;

#pragma warning disable CS8981

namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api
{
    [ExcludeFromCodeCoverage]
    [GraphQLType("InvoiceLine")]
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    public class InvoiceLine
    {
        [GraphQLName("LineId")]
        [JsonPropertyName("LineId")]
        public int? LineId { get; set; }
        [GraphQLName("InvoiceId")]
        [JsonPropertyName("InvoiceId")]
        public int? InvoiceId { get; set; }
        [GraphQLName("LineOrder")]
        [JsonPropertyName("LineOrder")]
        public int? LineOrder { get; set; }
        [GraphQLName("LineDescription")]
        [JsonPropertyName("LineDescription")]
        public string? LineDescription { get; set; }
        [GraphQLName("LinePrice")]
        [JsonPropertyName("LinePrice")]
        public double? LinePrice { get; set; }
        [GraphQLName("LineQuantity")]
        [JsonPropertyName("LineQuantity")]
        public double? LineQuantity { get; set; }
        [GraphQLName("LineDiscount")]
        [JsonPropertyName("LineDiscount")]
        public double? LineDiscount { get; set; }
    }
}
