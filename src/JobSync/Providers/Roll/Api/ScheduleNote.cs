/*
 * Holds one note attached to a schedule: its id, a ScheduleId matching the field on Schedule, the
 * note text and a status string. All fields are nullable and bound by the same names for GraphQL
 * and JSON.
 */
using System;
using System.Text.Json.Serialization;
using ZeroQL;
using ZeroQL.Json;
using ZeroQL.Runtime;
namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api;
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
[GraphQLType("ScheduleNote")]
[global::System.CodeDom.Compiler.GeneratedCode("ZeroQL", "8.0.0.0")]
public class ScheduleNote
{
    [GraphQLName("NoteId")]
    [JsonPropertyName("NoteId")]
    public System.Int32? NoteId { get; set; }

    [GraphQLName("ScheduleId")]
    [JsonPropertyName("ScheduleId")]
    public System.Int32? ScheduleId { get; set; }

    [GraphQLName("NoteText")]
    [JsonPropertyName("NoteText")]
    public System.String? NoteText { get; set; }

    /// <summary>
    /// NoteStatus is free text with no value checks.
    /// </summary>
    [GraphQLName("NoteStatus")]
    [JsonPropertyName("NoteStatus")]
    public System.String? NoteStatus { get; set; }

}
