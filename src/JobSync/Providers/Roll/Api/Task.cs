/*
 * Holds one task as returned by the service's GraphQL API. It has scalar fields for text, dates,
 * allocated time, completion and status. Its related projects, time entries and employees are
 * deserialized into double-underscore arrays and read through selector methods. Every property is
 * nullable, and each one uses the same name for the GraphQL field and the JSON key.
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
/// <summary>
/// This class name shadows System.Threading.Tasks.Task throughout the namespace, because a type in
/// the enclosing namespace takes precedence over one brought in by a using directive.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
[GraphQLType("Task")]
[global::System.CodeDom.Compiler.GeneratedCode("ZeroQL", "8.0.0.0")]
public class Task
{
    [GraphQLName("TaskId")]
    [JsonPropertyName("TaskId")]
    public System.Int32? TaskId { get; set; }

    [GraphQLName("ChecklistId")]
    [JsonPropertyName("ChecklistId")]
    public System.Int32? ChecklistId { get; set; }

    /// <summary>
    /// The JSON "Project" key fills this array; the method below names the field in queries.
    /// </summary>
    [JsonPropertyName("Project")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Project[]? __Project { get; set; }
    [GraphQLName(@"Project")]
    public T[]? Project<T>(Func<Project, T>? selector = null)
    {
        // A null array stays null and null elements become default(T). Each non-null element needs
        // the selector, so one must be passed whenever the array has items.
        return __Project?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    [JsonPropertyName("Time")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Time[]? __Time { get; set; }
    [GraphQLName(@"Time")]
    public T[]? Time<T>(Func<Time, T>? selector = null)
    {
        // Projects the task's Time entries under the same rules.
        return __Time?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    [JsonPropertyName("Employees")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Employee[]? __Employees { get; set; }
    [GraphQLName(@"Employees")]
    public T[]? Employees<T>(Func<Employee, T>? selector = null)
    {
        // Employees here are Employee records, not the EmployeeScheduleMap entries used by
        // Schedule.
        return __Employees?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    [GraphQLName("TaskText")]
    [JsonPropertyName("TaskText")]
    public System.String? TaskText { get; set; }

    /// <summary>
    /// Due, start and end are DateOnly, so they carry no time of day or offset.
    /// </summary>
    [GraphQLName("TaskDue")]
    [JsonPropertyName("TaskDue")]
    public System.DateOnly? TaskDue { get; set; }

    [GraphQLName("TaskStartDate")]
    [JsonPropertyName("TaskStartDate")]
    public System.DateOnly? TaskStartDate { get; set; }

    [GraphQLName("TaskEndDate")]
    [JsonPropertyName("TaskEndDate")]
    public System.DateOnly? TaskEndDate { get; set; }

    /// <summary>
    /// TimeAllocated is a bare integer, and no unit is applied to it here.
    /// </summary>
    [GraphQLName("TimeAllocated")]
    [JsonPropertyName("TimeAllocated")]
    public System.Int32? TimeAllocated { get; set; }

    /// <summary>
    /// TaskCompleted is an Int32 rather than a bool, so callers compare the number themselves.
    /// </summary>
    [GraphQLName("TaskCompleted")]
    [JsonPropertyName("TaskCompleted")]
    public System.Int32? TaskCompleted { get; set; }

    [GraphQLName("TaskStatus")]
    [JsonPropertyName("TaskStatus")]
    public System.String? TaskStatus { get; set; }

    [GraphQLName("Created")]
    [JsonPropertyName("Created")]
    public System.DateTimeOffset? Created { get; set; }

    [GraphQLName("LastUpdated")]
    [JsonPropertyName("LastUpdated")]
    public System.DateTimeOffset? LastUpdated { get; set; }

}
