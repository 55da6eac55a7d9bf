using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Text.Json.Serialization;
using ZeroQL;

namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api;

/// <summary>
/// Model Bill
/// </summary>
#pragma warning disable CS0612, CS0618
[GraphQLType("Bill")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("ZeroQL", "8.0.0.0")]
[ExcludeFromCodeCoverage]
public partial class Bill
{
    /// <summary>
    /// The Id is the unique key for the invoice. It will be from the "Invoice Id" field of the Invoice object in question. If the invoice is not found in Roll, a 403 error will be returned.
    /// </summary>
    [GraphQLName("InvoiceId")]
    [JsonPropertyName("InvoiceId")]
    public int? InvoiceId { get; set; }

    /// <summary>
    /// Invoice Number (for some systems)
    /// </summary>
    [GraphQLName("InvoiceAutoInc")]
    [JsonPropertyName("InvoiceAutoInc")]
    public int? InvoiceAutoInc { get; set; }

    /// <summary>
    /// Invoice Number Prefix (for some systems)
    /// </summary>
    [GraphQLName("InvoicePrefix")]
    [JsonPropertyName("InvoicePrefix")]
    public string? InvoicePrefix { get; set; }

    /// <summary>
    /// Invoice Number Suffix
    /// </summary>
    [GraphQLName("InvoiceExternalId")]
    [JsonPropertyName("InvoiceExternalId")]
    public string? InvoiceExternalId { get; set; }

    /// <summary>
    /// Invoice Number (i.e. prefix+autonum+suffix)
    /// </summary>
    [GraphQLName("InvoiceNumber")]
    [JsonPropertyName("InvoiceNumber")]
    public string? InvoiceNumber { get; set; }

    /// <summary>
    /// If Company is set, then only that company's accounts can view or edit it. It is recommended that Project instead of Company be used, unless you want to control permissions by granting rights to a company.
    /// </summary>
    [JsonPropertyName("Company")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Company[]? __Company { get; set; }

    /// <summary>
    /// If Company is set, then only that company's accounts can view or edit it. It is recommended that Project instead of Company be used, unless you want to control permissions by granting rights to a company.
    /// </summary>
    [GraphQLName("Company")]
    public T[]? Company<T>(Func<Company, T>? selector = default)
        => __Company?.Select(o => o != null ? selector!(o)! : default).ToArray();

    /// <summary>
    /// If Project is set, then only that project's accounts can view or edit it.
    /// </summary>
    [JsonPropertyName("Project")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Project[]? __Project { get; set; }

    /// <summary>
    /// If Project is set, then only that project's accounts can view or edit it.
    /// </summary>
    [GraphQLName("Project")]
    public T[]? Project<T>(Func<Project, T>? selector = default)
        => __Project?.Select(o => o != null ? selector!(o)! : default).ToArray();

    /// <summary>
    /// The bill description.
    /// </summary>
    [GraphQLName("Description")]
    [JsonPropertyName("Description")]
    public string? Description { get; set; }

    /// <summary>
    /// Associated Bill Lines
    /// </summary>
    [JsonPropertyName("InvoiceLines")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public InvoiceLine[]? __InvoiceLines { get; set; }

    /// <summary>
    /// Associated Bill Lines
    /// </summary>
    [GraphQLName("InvoiceLines")]
    public T[]? InvoiceLines<T>(Func<InvoiceLine, T>? selector = default)
        => __InvoiceLines?.Select(o => o != null ? selector!(o)! : default).ToArray();

    /// <summary>
    /// Total value
    /// </summary>
    [GraphQLName("AmountInvoiced")]
    [JsonPropertyName("AmountInvoiced")]
    public double? AmountInvoiced { get; set; }

    /// <summary>
    /// The tax percentage for the bill. This tax rate is applied to the entire bill subject to the tax.
    /// </summary>
    [GraphQLName("InvoiceTaxPercent")]
    [JsonPropertyName("InvoiceTaxPercent")]
    public double? InvoiceTaxPercent { get; set; }

    /// <summary>
    /// How taxes should be calculated. Either "Total" or "Itemized". Leave blank to use the organization default.
    /// </summary>
    [GraphQLName("InvoiceTaxMode")]
    [JsonPropertyName("InvoiceTaxMode")]
    public string? InvoiceTaxMode { get; set; }

    /// <summary>
    /// The name of the tax (i.e. Sales Tax, VAT, GST, etc). Leave blank to default to the tax label set by the user (default "Tax").
    /// </summary>
    [GraphQLName("InvoiceTaxName")]
    [JsonPropertyName("InvoiceTaxName")]
    public string? InvoiceTaxName { get; set; }

    /// <summary>
    /// The date the invoice payment is due.
    /// </summary>
    [GraphQLName("InvoiceDue")]
    [JsonPropertyName("InvoiceDue")]
    public DateTimeOffset? InvoiceDue { get; set; }

    /// <summary>
    /// The date the invoice was issued.
    /// </summary>
    [GraphQLName("DateInvoiced")]
    [JsonPropertyName("DateInvoiced")]
    public DateTimeOffset? DateInvoiced { get; set; }

    /// <summary>
    /// The date the invoice was paid.
    /// </summary>
    [GraphQLName("DatePaid")]
    [JsonPropertyName("DatePaid")]
    public DateTimeOffset? DatePaid { get; set; }

    /// <summary>
    /// Can be Draft, Issued, Paid, or Cancelled.
    /// </summary>
    [GraphQLName("Status")]
    [JsonPropertyName("Status")]
    public string? Status { get; set; }

    /// <summary>
    /// "Purchase Order" text on the invoice
    /// </summary>
    [GraphQLName("InvoicePurchaseOrder")]
    [JsonPropertyName("InvoicePurchaseOrder")]
    public string? InvoicePurchaseOrder { get; set; }

    /// <summary>
    /// Text in the footer area of the invoice (legal clauses, payment terms, etc)
    /// </summary>
    [GraphQLName("InvoiceFooter")]
    [JsonPropertyName("InvoiceFooter")]
    public string? InvoiceFooter { get; set; }

}
#pragma warning restore CS0612, CS0618
