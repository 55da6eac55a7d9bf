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
    [GraphQLType("Invoice")]
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    public class Invoice
    {
        [GraphQLName("InvoiceId")]
        [JsonPropertyName("InvoiceId")]
        public int? InvoiceId { get; set; }
        [GraphQLName("InvoiceAutoInc")]
        [JsonPropertyName("InvoiceAutoInc")]
        public int? InvoiceAutoInc { get; set; }
        [GraphQLName("InvoicePrefix")]
        [JsonPropertyName("InvoicePrefix")]
        public string? InvoicePrefix { get; set; }
        [GraphQLName("InvoiceExternalId")]
        [JsonPropertyName("InvoiceExternalId")]
        public string? InvoiceExternalId { get; set; }
        [GraphQLName("InvoiceNumber")]
        [JsonPropertyName("InvoiceNumber")]
        public string? InvoiceNumber { get; set; }
        [JsonPropertyName("Company")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
        public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Company[]? __Company { get; set; }
        [GraphQLName("Company")]
        public T[]? Company<T>(global::System.Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Company, T>? selector = default) => __Company?.Select(o => o != null ? selector!(o) : default).ToArray();
        [JsonPropertyName("Project")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
        public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Project[]? __Project { get; set; }
        [GraphQLName("Project")]
        public T[]? Project<T>(global::System.Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Project, T>? selector = default) => __Project?.Select(o => o != null ? selector!(o) : default).ToArray();
        [GraphQLName("Description")]
        [JsonPropertyName("Description")]
        public string? Description { get; set; }
        [JsonPropertyName("InvoiceLines")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
        public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.InvoiceLine[]? __InvoiceLines { get; set; }
        [GraphQLName("InvoiceLines")]
        public T[]? InvoiceLines<T>(global::System.Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.InvoiceLine, T>? selector = default) => __InvoiceLines?.Select(o => o != null ? selector!(o) : default).ToArray();
        [GraphQLName("AmountInvoiced")]
        [JsonPropertyName("AmountInvoiced")]
        public double? AmountInvoiced { get; set; }
        [GraphQLName("InvoiceTaxPercent")]
        [JsonPropertyName("InvoiceTaxPercent")]
        public double? InvoiceTaxPercent { get; set; }
        [GraphQLName("InvoiceTaxMode")]
        [JsonPropertyName("InvoiceTaxMode")]
        public string? InvoiceTaxMode { get; set; }
        [GraphQLName("InvoiceTaxName")]
        [JsonPropertyName("InvoiceTaxName")]
        public string? InvoiceTaxName { get; set; }
        [GraphQLName("InvoiceDue")]
        [JsonPropertyName("InvoiceDue")]
        public DateTimeOffset? InvoiceDue { get; set; }
        [GraphQLName("DateInvoiced")]
        [JsonPropertyName("DateInvoiced")]
        public DateTimeOffset? DateInvoiced { get; set; }
        [GraphQLName("DatePaid")]
        [JsonPropertyName("DatePaid")]
        public DateTimeOffset? DatePaid { get; set; }
        [GraphQLName("Status")]
        [JsonPropertyName("Status")]
        public string? Status { get; set; }
        [GraphQLName("InvoicePurchaseOrder")]
        [JsonPropertyName("InvoicePurchaseOrder")]
        public string? InvoicePurchaseOrder { get; set; }
        [GraphQLName("InvoiceFooter")]
        [JsonPropertyName("InvoiceFooter")]
        public string? InvoiceFooter { get; set; }
    }
}
