/*
 * Holds one time entry logged against a task or project. It has ids for the employee, project,
 * payment, task and rate, a rate value, text, a duration in seconds, the logged date and status
 * strings. The related employee and project records are deserialized into double-underscore arrays
 * and read through selector methods. All fields are nullable.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.Json.Serialization;
using ZeroQL;
using ZeroQL.Json;
using ZeroQL.Runtime;
namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api;
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
[GraphQLType("Time")]
[global::System.CodeDom.Compiler.GeneratedCode("ZeroQL", "8.0.0.0")]
public class Time
{
    [GraphQLName("TimeId")]
    [JsonPropertyName("TimeId")]
    public System.Int32? TimeId { get; set; }

    [GraphQLName("EmployeeId")]
    [JsonPropertyName("EmployeeId")]
    public System.Int32? EmployeeId { get; set; }

    /// <summary>
    /// Although the name is singular, Employee is an array, so callers get T[] back, not a single
    /// value.
    /// </summary>
    [JsonPropertyName("Employee")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Employee[]? __Employee { get; set; }
    [GraphQLName(@"Employee")]
    public T[]? Employee<T>(Func<Employee, T>? selector = null)
    {
        // A null array gives null, and null elements give default(T). A selector is needed
        // whenever the array has items.
        return __Employee?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    [GraphQLName("ProjectId")]
    [JsonPropertyName("ProjectId")]
    public System.Int32? ProjectId { get; set; }

    [JsonPropertyName("Project")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Project[]? __Project { get; set; }
    [GraphQLName(@"Project")]
    public T[]? Project<T>(Func<Project, T>? selector = null)
    {
        // Projects the entry's projects under the same rules.
        return __Project?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    [GraphQLName("PaymentId")]
    [JsonPropertyName("PaymentId")]
    public System.Int32? PaymentId { get; set; }

    [GraphQLName("TaskId")]
    [JsonPropertyName("TaskId")]
    public System.Int32? TaskId { get; set; }

    [GraphQLName("RateId")]
    [JsonPropertyName("RateId")]
    public System.Int32? RateId { get; set; }

    /// <summary>
    /// RateValue is a double, so sums built from it are subject to floating-point rounding.
    /// </summary>
    [GraphQLName("RateValue")]
    [JsonPropertyName("RateValue")]
    public System.Double? RateValue { get; set; }

    [GraphQLName("TimeText")]
    [JsonPropertyName("TimeText")]
    public System.String? TimeText { get; set; }

    /// <summary>
    /// The duration is a whole number of seconds held in an Int32. For example, 5400 means 1.5
    /// hours.
    /// </summary>
    [GraphQLName("TimeInSeconds")]
    [JsonPropertyName("TimeInSeconds")]
    public System.Int32? TimeInSeconds { get; set; }

    [GraphQLName("LoggedForDate")]
    [JsonPropertyName("LoggedForDate")]
    public System.DateOnly? LoggedForDate { get; set; }

    [GraphQLName("TimeStatus")]
    [JsonPropertyName("TimeStatus")]
    public System.String? TimeStatus { get; set; }

    /// <summary>
    /// IsBillable is a string, not a bool, so the service's value is kept as sent.
    /// </summary>
    [GraphQLName("IsBillable")]
    [JsonPropertyName("IsBillable")]
    public System.String? IsBillable { get; set; }

    [GraphQLName("Created")]
    [JsonPropertyName("Created")]
    public System.DateTimeOffset? Created { get; set; }

    [GraphQLName("LastUpdated")]
    [JsonPropertyName("LastUpdated")]
    public System.DateTimeOffset? LastUpdated { get; set; }

}
