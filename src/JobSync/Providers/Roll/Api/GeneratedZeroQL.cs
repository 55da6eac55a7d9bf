namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
#pragma warning disable IDE0005 // using directive is unnecessary
    using System.Runtime.CompilerServices;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using ZeroQL;
    using ZeroQL.Internal;
    using EnumStringValueAttribute = ZeroQL.EnumStringValueAttribute;
    using JsonConverterAttribute = System.Text.Json.Serialization.JsonConverterAttribute;

#pragma warning disable IDE0005
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

    [ExcludeFromCodeCoverage]
    [GraphQLType("Role")]
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    public class Role
    {
        [GraphQLName("Id")]
        [JsonPropertyName("Id")]
        public global::System.Int32? Id { get; set; }
        [GraphQLName("Name")]
        [JsonPropertyName("Name")]
        public string? Name { get; set; }
        [GraphQLName("Created")]
        [JsonPropertyName("Created")]
        public global::System.DateTimeOffset? Created { get; set; }
        [GraphQLName("LastUpdated")]
        [JsonPropertyName("LastUpdated")]
        public global::System.DateTimeOffset? LastUpdated { get; set; }
        [GraphQLName("Deleted")]
        [JsonPropertyName("Deleted")]
        public global::System.DateTimeOffset? Deleted { get; set; }
    }
    [ExcludeFromCodeCoverage]
    [GraphQLType("Quote")]
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    public class Quote
    {
        [GraphQLName("InvoiceId")]
        [JsonPropertyName("InvoiceId")]
        public global::System.Int32? InvoiceId { get; set; }
        [GraphQLName("InvoiceAutoInc")]
        [JsonPropertyName("InvoiceAutoInc")]
        public global::System.Int32? InvoiceAutoInc { get; set; }
        [GraphQLName("InvoicePrefix")]
        [JsonPropertyName("InvoicePrefix")]
        public string? InvoicePrefix { get; set; }
        [GraphQLName("InvoiceExternalId")]
        [JsonPropertyName("InvoiceExternalId")]
        public string? InvoiceExternalId { get; set; }
        [GraphQLName("InvoiceNumber")]
        [JsonPropertyName("InvoiceNumber")]
        public string? InvoiceNumber { get; set; }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
        [JsonPropertyName("Company")]
        public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Company[]? __Company { get; set; }
        [GraphQLName("Company")]
        public T[]? Company<T>(global::System.Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Company, T> selector = default!)
        {
            var collection = __Company;
            return collection?.Select(o => o is not null ? selector(o) : default).ToArray();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
        [JsonPropertyName("Project")]
        public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Project[]? __Project { get; set; }
        [GraphQLName("Project")]
        public T[]? Project<T>(global::System.Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Project, T> selector = default!)
        {
            var collection = __Project;
            return collection?.Select(o => o is not null ? selector(o) : default).ToArray();
        }
        [GraphQLName("Description")]
        [JsonPropertyName("Description")]
        public string? Description { get; set; }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
        [JsonPropertyName("InvoiceLines")]
        public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.InvoiceLine[]? __InvoiceLines { get; set; }
        [GraphQLName("InvoiceLines")]
        public T[]? InvoiceLines<T>(global::System.Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.InvoiceLine, T> selector = default!)
        {
            var collection = __InvoiceLines;
            return collection?.Select(o => o is not null ? selector(o) : default).ToArray();
        }
        [GraphQLName("AmountInvoiced")]
        [JsonPropertyName("AmountInvoiced")]
        public global::System.Double? AmountInvoiced { get; set; }
        [GraphQLName("InvoiceTaxPercent")]
        [JsonPropertyName("InvoiceTaxPercent")]
        public global::System.Double? InvoiceTaxPercent { get; set; }
        [GraphQLName("InvoiceTaxMode")]
        [JsonPropertyName("InvoiceTaxMode")]
        public string? InvoiceTaxMode { get; set; }
        [GraphQLName("InvoiceTaxName")]
        [JsonPropertyName("InvoiceTaxName")]
        public string? InvoiceTaxName { get; set; }
        [GraphQLName("InvoiceDue")]
        [JsonPropertyName("InvoiceDue")]
        public global::System.DateTimeOffset? InvoiceDue { get; set; }
        [GraphQLName("DateInvoiced")]
        [JsonPropertyName("DateInvoiced")]
        public global::System.DateTimeOffset? DateInvoiced { get; set; }
        [GraphQLName("DatePaid")]
        [JsonPropertyName("DatePaid")]
        public global::System.DateTimeOffset? DatePaid { get; set; }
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
    [ExcludeFromCodeCoverage]
    [GraphQLType("Rate")]
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    public class Rate
    {
        [GraphQLName("RateId")]
        [JsonPropertyName("RateId")]
        public global::System.Int32? RateId { get; set; }
        [GraphQLName("RateTitle")]
        [JsonPropertyName("RateTitle")]
        public string? RateTitle { get; set; }
        [GraphQLName("RateValue")]
        [JsonPropertyName("RateValue")]
        public string? RateValue { get; set; }
        [GraphQLName("IsDefault")]
        [JsonPropertyName("IsDefault")]
        public string? IsDefault { get; set; }
        [GraphQLName("Status")]
        [JsonPropertyName("Status")]
        public string? Status { get; set; }
        [GraphQLName("CompanyId")]
        [JsonPropertyName("CompanyId")]
        public global::System.Int32? CompanyId { get; set; }
        [GraphQLName("Created")]
        [JsonPropertyName("Created")]
        public string? Created { get; set; }
        [GraphQLName("LastUpdated")]
        [JsonPropertyName("LastUpdated")]
        public string? LastUpdated { get; set; }
    }
    [ExcludeFromCodeCoverage]
    [GraphQLType("RatesMap")]
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    public class RatesMap
    {
        [GraphQLName("EmployeeId")]
        [JsonPropertyName("EmployeeId")]
        public global::System.Int32? EmployeeId { get; set; }
        [GraphQLName("ProjectId")]
        [JsonPropertyName("ProjectId")]
        public global::System.Int32? ProjectId { get; set; }
        [GraphQLName("RateId")]
        [JsonPropertyName("RateId")]
        public global::System.Int32? RateId { get; set; }
        [GraphQLName("Created")]
        [JsonPropertyName("Created")]
        public string? Created { get; set; }
        [GraphQLName("LastUpdated")]
        [JsonPropertyName("LastUpdated")]
        public string? LastUpdated { get; set; }
    }

}
