/*
 * Holds one schedule record as returned by the job-management service's GraphQL API. Each scalar
 * property carries the same name for the GraphQL field and the JSON key, and every one is
 * nullable, so a field left out of a query stays null. Related projects, tasks, employees and
 * notes are deserialized into double-underscore arrays. Same-named generic methods read those
 * arrays, passing each element through a caller's selector.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using ZeroQL;
using ZeroQL.Json;
using ZeroQL.Runtime;
namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api;
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
[GraphQLType("Schedule")]
[global::System.CodeDom.Compiler.GeneratedCode("ZeroQL", "8.0.0.0")]
public class Schedule
{
    [GraphQLName("ScheduleId")]
    [JsonPropertyName("ScheduleId")]
    public System.Int32? ScheduleId { get; set; }

    [GraphQLName("ProjectId")]
    [JsonPropertyName("ProjectId")]
    public System.Int32? ProjectId { get; set; }

    [GraphQLName("TaskId")]
    [JsonPropertyName("TaskId")]
    public System.Int32? TaskId { get; set; }

    /// <summary>
    /// Filled directly from the JSON "Project" key. The GraphQLName on the method below, not this
    /// property, names the field used in queries.
    /// </summary>
    [JsonPropertyName("Project")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Project[]? __Project { get; set; }
    [GraphQLName(@"Project")]
    public T[]? Project<T>(Func<Project, T>? selector = null)
    {
        // A missing array gives null and an empty array gives an empty array. Null elements become
        // default(T), and every non-null element is passed to selector, so a selector is required
        // whenever the array has items. For example, two projects with p => p.ProjectId yield
        // their two ids.
        return __Project?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Within this namespace, Task resolves to the Task class declared here, not
    /// System.Threading.Tasks.Task.
    /// </summary>
    [JsonPropertyName("Tasks")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Task[]? __Tasks { get; set; }
    [GraphQLName(@"Tasks")]
    public T[]? Tasks<T>(Func<Task, T>? selector = null)
    {
        // Follows the same null and default rules as Project.
        return __Tasks?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    [JsonPropertyName("Employees")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public EmployeeScheduleMap[]? __Employees { get; set; }
    [GraphQLName(@"Employees")]
    public T[]? Employees<T>(Func<EmployeeScheduleMap, T>? selector = null)
    {
        // Follows the same projection rules as Project; each element is an EmployeeScheduleMap,
        // not an Employee.
        return __Employees?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    [JsonPropertyName("Note")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public ScheduleNote[]? __Note { get; set; }
    [GraphQLName(@"Note")]
    public T[]? Note<T>(Func<ScheduleNote, T>? selector = null)
    {
        // Note is an array, so a schedule can carry several ScheduleNote records.
        return __Note?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Start and end dates keep their offset, unlike the DateOnly dates on Task.
    /// </summary>
    [GraphQLName("StartDate")]
    [JsonPropertyName("StartDate")]
    public System.DateTimeOffset? StartDate { get; set; }

    [GraphQLName("EndDate")]
    [JsonPropertyName("EndDate")]
    public System.DateTimeOffset? EndDate { get; set; }

    /// <summary>
    /// Status is a plain string, and no set of allowed values is checked here.
    /// </summary>
    [GraphQLName("Status")]
    [JsonPropertyName("Status")]
    public System.String? Status { get; set; }

    [GraphQLName("LastUpdated")]
    [JsonPropertyName("LastUpdated")]
    public System.DateTimeOffset? LastUpdated { get; set; }

    [GraphQLName("Created")]
    [JsonPropertyName("Created")]
    public System.DateTimeOffset? Created { get; set; }

}
