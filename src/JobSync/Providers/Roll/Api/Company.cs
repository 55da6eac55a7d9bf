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
    [GraphQLType("Company")]
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    public class Company
    {
        [GraphQLName("CompanyId")]
        [JsonPropertyName("CompanyId")]
        public int? CompanyId { get; set; }
        [GraphQLName("CompanyName")]
        [JsonPropertyName("CompanyName")]
        public string? CompanyName { get; set; }
        [GraphQLName("CompanyStatus")]
        [JsonPropertyName("CompanyStatus")]
        public string? CompanyStatus { get; set; }
        [GraphQLName("CompanyInvoiceFirstName")]
        [JsonPropertyName("CompanyInvoiceFirstName")]
        public string? CompanyInvoiceFirstName { get; set; }
        [GraphQLName("CompanyInvoiceLastName")]
        [JsonPropertyName("CompanyInvoiceLastName")]
        public string? CompanyInvoiceLastName { get; set; }
        [GraphQLName("CompanyPhone")]
        [JsonPropertyName("CompanyPhone")]
        public string? CompanyPhone { get; set; }
        [GraphQLName("CompanyPhoneArea")]
        [JsonPropertyName("CompanyPhoneArea")]
        public string? CompanyPhoneArea { get; set; }
        [GraphQLName("CompanyPhoneCountry")]
        [JsonPropertyName("CompanyPhoneCountry")]
        public string? CompanyPhoneCountry { get; set; }
        [GraphQLName("CompanyMobile")]
        [JsonPropertyName("CompanyMobile")]
        public string? CompanyMobile { get; set; }
        [GraphQLName("CompanyEmail")]
        [JsonPropertyName("CompanyEmail")]
        public string? CompanyEmail { get; set; }
        [GraphQLName("CompanyWebsite")]
        [JsonPropertyName("CompanyWebsite")]
        public string? CompanyWebsite { get; set; }
        [GraphQLName("CompanyAddress")]
        [JsonPropertyName("CompanyAddress")]
        public string? CompanyAddress { get; set; }
        [GraphQLName("CompanyAddress2")]
        [JsonPropertyName("CompanyAddress2")]
        public string? CompanyAddress2 { get; set; }
        [GraphQLName("CompanyCityOrTown")]
        [JsonPropertyName("CompanyCityOrTown")]
        public string? CompanyCityOrTown { get; set; }
        [GraphQLName("CompanyStateOrRegion")]
        [JsonPropertyName("CompanyStateOrRegion")]
        public string? CompanyStateOrRegion { get; set; }
        [GraphQLName("CompanyZipOrPostcode")]
        [JsonPropertyName("CompanyZipOrPostcode")]
        public string? CompanyZipOrPostcode { get; set; }
        [GraphQLName("CompanyCountry")]
        [JsonPropertyName("CompanyCountry")]
        public string? CompanyCountry { get; set; }
        [JsonPropertyName("CustomFieldData")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
        public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.CustomFieldData[]? __CustomFieldData { get; set; }
        [GraphQLName("CustomFieldData")]
        public T[]? CustomFieldData<T>(global::System.Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.CustomFieldData, T>? selector = default) => __CustomFieldData?.Select(o => o != null ? selector!(o) : default).ToArray();
        [GraphQLName("OverrideRates")]
        [JsonPropertyName("OverrideRates")]
        public int? OverrideRates { get; set; }
        [GraphQLName("DefaultRateId")]
        [JsonPropertyName("DefaultRateId")]
        public int? DefaultRateId { get; set; }
    }
}
