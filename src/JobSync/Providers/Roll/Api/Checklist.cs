using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Text.Json.Serialization;
using ZeroQL;

namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api;

/// <summary>
/// Model Checklist
/// </summary>
#pragma warning disable CS0612, CS0618
[GraphQLType("Checklist")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("ZeroQL", "8.0.0.0")]
[ExcludeFromCodeCoverage]
public partial class Checklist
{
    /// <summary>
    /// Inspection Id
    /// </summary>
    [GraphQLName("ChecklistId")]
    [JsonPropertyName("ChecklistId")]
    public int? ChecklistId { get; set; }

    /// <summary>
    /// All Inspection Tasks Associated With the Inspection
    /// </summary>
    [JsonPropertyName("Tasks")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Task[]? __Tasks { get; set; }

    /// <summary>
    /// All Inspection Tasks Associated With the Inspection
    /// </summary>
    [GraphQLName("Tasks")]
    public T[]? Tasks<T>(Func<Task, T>? selector = default)
        => __Tasks?.Select(o => o != null ? selector!(o)! : default).ToArray();

    /// <summary>
    /// Job Id
    /// </summary>
    [GraphQLName("ProjectId")]
    [JsonPropertyName("ProjectId")]
    public int? ProjectId { get; set; }

    /// <summary>
    /// Name of custom inspection type (if any).
    /// </summary>
    [GraphQLName("ChecklistName")]
    [JsonPropertyName("ChecklistName")]
    public string? ChecklistName { get; set; }

    /// <summary>
    /// Total Hours Spent On Inspection
    /// </summary>
    [GraphQLName("ChecklistTime")]
    [JsonPropertyName("ChecklistTime")]
    public int? ChecklistTime { get; set; }

    /// <summary>
    /// Employee Id of Person Assigned Above Inspection (if any)
    /// </summary>
    [GraphQLName("EmployeeId")]
    [JsonPropertyName("EmployeeId")]
    public int? EmployeeId { get; set; }

    /// <summary>
    /// Inprogress, Completed or Pending
    /// </summary>
    [GraphQLName("ChecklistStatus")]
    [JsonPropertyName("ChecklistStatus")]
    public string? ChecklistStatus { get; set; }

}
#pragma warning restore CS0612, CS0618
