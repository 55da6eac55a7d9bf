using System.Diagnostics.CodeAnalysis;
using ZeroQL;
using System.CodeDom.Compiler;
using System.Text.Json.Serialization;

#pragma warning disable CS8981

namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api
{
    [ExcludeFromCodeCoverage]
    [GraphQLType("Note")]
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    public class Note
    {
        [GraphQLName("CommentId")]
        [JsonPropertyName("CommentId")]
        public int? CommentId { get; set; }
        [GraphQLName("ParentId")]
        [JsonPropertyName("ParentId")]
        public int? ParentId { get; set; }
        [GraphQLName("ProjectId")]
        [JsonPropertyName("ProjectId")]
        public int? ProjectId { get; set; }
        [GraphQLName("EmployeeId")]
        [JsonPropertyName("EmployeeId")]
        public int? EmployeeId { get; set; }
        [GraphQLName("CommentText")]
        [JsonPropertyName("CommentText")]
        public string? CommentText { get; set; }
        [GraphQLName("CommentTime")]
        [JsonPropertyName("CommentTime")]
        public int? CommentTime { get; set; }
        [GraphQLName("CommentStatus")]
        [JsonPropertyName("CommentStatus")]
        public string? CommentStatus { get; set; }
        [GraphQLName("TaskId")]
        [JsonPropertyName("TaskId")]
        public int? TaskId { get; set; }
        [GraphQLName("CompanyId")]
        [JsonPropertyName("CompanyId")]
        public int? CompanyId { get; set; }
    }
}
