using System.Diagnostics.CodeAnalysis;
using ZeroQL;
using System;
using System.CodeDom.Compiler;
using System.Text.Json.Serialization;

#pragma warning disable CS8981

namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api
{
    [ExcludeFromCodeCoverage]
    [GraphQLType("CustomFieldData")]
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    public class CustomFieldData
    {
        [GraphQLName("Id")]
        [JsonPropertyName("Id")]
        public int? Id { get; set; }
        [GraphQLName("CustomFieldMapId")]
        [JsonPropertyName("CustomFieldMapId")]
        public int? CustomFieldMapId { get; set; }
        [GraphQLName("ProjectId")]
        [JsonPropertyName("ProjectId")]
        public int? ProjectId { get; set; }
        [GraphQLName("CompanyId")]
        [JsonPropertyName("CompanyId")]
        public int? CompanyId { get; set; }
        [GraphQLName("ContactId")]
        [JsonPropertyName("ContactId")]
        public int? ContactId { get; set; }
        [GraphQLName("Data")]
        [JsonPropertyName("Data")]
        public string? Data { get; set; }
        [GraphQLName("Status")]
        [JsonPropertyName("Status")]
        public string? Status { get; set; }
    }
    [ExcludeFromCodeCoverage]
    [GraphQLType("CustomFieldMap")]
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    public class CustomFieldMap
    {
        [GraphQLName("Id")]
        [JsonPropertyName("Id")]
        public int? Id { get; set; }
        [GraphQLName("Name")]
        [JsonPropertyName("Name")]
        public string? Name { get; set; }
        [GraphQLName("Type")]
        [JsonPropertyName("Type")]
        public string? Type { get; set; }
        [GraphQLName("OnElement")]
        [JsonPropertyName("OnElement")]
        public string? OnElement { get; set; }
        [GraphQLName("Zone")]
        [JsonPropertyName("Zone")]
        public string? Zone { get; set; }
        [GraphQLName("Values")]
        [JsonPropertyName("Values")]
        public string? Values { get; set; }
        [GraphQLName("Required")]
        [JsonPropertyName("Required")]
        public string? Required { get; set; }
        [GraphQLName("Order")]
        [JsonPropertyName("Order")]
        public int? Order { get; set; }
        [GraphQLName("Status")]
        [JsonPropertyName("Status")]
        public string? Status { get; set; }
        [GraphQLName("Default")]
        [JsonPropertyName("Default")]
        public string? Default { get; set; }
        [GraphQLName("Size")]
        [JsonPropertyName("Size")]
        public string? Size { get; set; }
        [GraphQLName("Instructions")]
        [JsonPropertyName("Instructions")]
        public string? Instructions { get; set; }
    }
}
