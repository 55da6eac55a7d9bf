/*
 * Serves as the root object of the project-management API's GraphQL responses. Each top-level
 * response field, such as employee, task or cost, is deserialized by System.Text.Json into a
 * hidden array property whose JsonPropertyName matches that field. Each public generic method is
 * paired with one of those properties. Its parameters are the filter and paging arguments ZeroQL
 * writes into the query, and its selector lambda picks the fields to request. After the response
 * has filled the hidden arrays, calling the same method runs the selector over every deserialized
 * item and returns a fresh T array. Each method reads only its own property, so members share no
 * state and calls may come in any order; before deserialization every method returns null.
 */
using System;
using System.Linq;
namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api;

#pragma warning disable ZeroQL0001, ZeroQL0003, ZeroQL0007
/// <summary>
/// The root query type which gives access points into the data universe.
/// </summary>
[ZeroQL.GraphQLType("rootQuery")]
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
[global::System.CodeDom.Compiler.GeneratedCode("ZeroQL", "8.0.0.0")]
public class rootQuery : ZeroQL.Internal.IQuery
{
    /// <summary>
    /// Receives the array under the response key "employee" and stays null when that key is absent
    /// or null. It has a public setter, which lets System.Text.Json fill it, while the Obsolete and
    /// EditorBrowsable markers steer callers to the Employee method below.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("employee")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Employee[]? __Employee { get; set; }

    /// <summary>
    /// Projection for type: employee
    /// </summary>
    [ZeroQL.GraphQLName("employee")]
    public T[]? Employee<T>([ZeroQL.GraphQLType("Int")] int? EmployeeId = default, [ZeroQL.GraphQLType("String")] string? EmployeeName = default, [ZeroQL.GraphQLType("String")] string? EmployeeEmail = default, [ZeroQL.GraphQLType("String")] string? EmployeeStatus = default, [ZeroQL.GraphQLType("Int")] int? limit = default, [ZeroQL.GraphQLType("Int")] int? offset = default, [ZeroQL.GraphQLType("String")] string? order = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Employee, T>? selector = default)
    {
        // None of the filter arguments (id, name, email, status, limit, offset, order) are read in
        // this body. They take effect only in the query built from this call, and projection works
        // purely on the stored array.
        var ____result = this.__Employee;
        // Maps item by item in response order. For [a, null, b] and selector s, the result is
        // [s(a), default(T), s(b)], so a null slot becomes null for a reference T or 0 for an int
        // T. A null array yields null and an empty one yields an empty array. The selector is
        // invoked without a null check, so it must be supplied whenever a non-null item exists.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "task" array. Its element type is the fully qualified Task class of this
    /// namespace, not System.Threading.Tasks.Task, which the global:: path makes explicit.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("task")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Task[]? __Task { get; set; }

    /// <summary>
    /// Projection for type: task
    /// </summary>
    [ZeroQL.GraphQLName("task")]
    public T[]? Task<T>([ZeroQL.GraphQLType("Int")] int? TaskId = default, [ZeroQL.GraphQLType("Int")] int? ChecklistId = default, [ZeroQL.GraphQLType("Int")] int? EmployeeId = default, [ZeroQL.GraphQLType("String")] string? TaskText = default, [ZeroQL.GraphQLType("Date")] DateOnly? TaskDue = default, [ZeroQL.GraphQLType("Date")] DateOnly? TaskStartDate = default, [ZeroQL.GraphQLType("Date")] DateOnly? TaskEndDate = default, [ZeroQL.GraphQLType("Int")] int? TaskCompleted = default, [ZeroQL.GraphQLType("String")] string? TaskStatus = default, [ZeroQL.GraphQLType("Int")] int? ParentId = default, [ZeroQL.GraphQLType("String")] string? Created = default, [ZeroQL.GraphQLType("String")] string? LastUpdated = default, [ZeroQL.GraphQLType("Int")] int? limit = default, [ZeroQL.GraphQLType("Int")] int? offset = default, [ZeroQL.GraphQLType("String")] string? order = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Task, T>? selector = default)
    {
        // TaskDue, TaskStartDate and TaskEndDate are DateOnly values declared as GraphQL Date,
        // while Created and LastUpdated are plain strings. Only the stored array is consulted
        // here.
        var ____result = this.__Task;
        // Null items skip the selector and become default(T). A task field missing from the
        // response returns null rather than an empty array, so callers must test for null before
        // iterating.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "cost" array. Like every backing property it is independent of the others, so a
    /// response that asked only for cost leaves all the rest null.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("cost")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Cost[]? __Cost { get; set; }

    /// <summary>
    /// Projection for type: cost
    /// </summary>
    [ZeroQL.GraphQLName("cost")]
    public T[]? Cost<T>([ZeroQL.GraphQLType("Int")] int? CostId = default, [ZeroQL.GraphQLType("String")] string? CostDescription = default, [ZeroQL.GraphQLType("String")] string? CostQty = default, [ZeroQL.GraphQLType("Float")] double? CostRate = default, [ZeroQL.GraphQLType("Float")] double? CostPrice = default, [ZeroQL.GraphQLType("String")] string? CostBillable = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? CostDate = default, [ZeroQL.GraphQLType("Int")] int? CreatedById = default, [ZeroQL.GraphQLType("String")] string? Status = default, [ZeroQL.GraphQLType("Int")] int? ProjectId = default, [ZeroQL.GraphQLType("String")] string? InvoiceLineItemId = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? Created = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? LastUpdated = default, [ZeroQL.GraphQLType("Int")] int? limit = default, [ZeroQL.GraphQLType("Int")] int? offset = default, [ZeroQL.GraphQLType("String")] string? order = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Cost, T>? selector = default)
    {
        // Cost arguments mix types. CostQty and CostBillable are strings, CostRate and CostPrice
        // are doubles declared as GraphQL Float, and CostDate, Created and LastUpdated are
        // DateTimeOffset values declared as DateTime. The body ignores all of them.
        var ____result = this.__Cost;
        // ToArray builds a new T array on every call, so replacing elements of the result leaves
        // __Cost untouched. A null __Cost short-circuits at ?. before Select runs.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "checklist" array. The JSON key string, not the C# property name, decides which
    /// response field lands here; renaming the property keeps the binding, but changing the key
    /// breaks it.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("checklist")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Checklist[]? __Checklist { get; set; }

    /// <summary>
    /// Projection for type: checklist
    /// </summary>
    [ZeroQL.GraphQLName("checklist")]
    public T[]? Checklist<T>([ZeroQL.GraphQLType("Int")] int? ChecklistId = default, [ZeroQL.GraphQLType("Int")] int? ProjectId = default, [ZeroQL.GraphQLType("String")] string? ChecklistName = default, [ZeroQL.GraphQLType("Int")] int? ChecklistTime = default, [ZeroQL.GraphQLType("Int")] int? EmployeeId = default, [ZeroQL.GraphQLType("String")] string? ChecklistStatus = default, [ZeroQL.GraphQLType("Int")] int? limit = default, [ZeroQL.GraphQLType("Int")] int? offset = default, [ZeroQL.GraphQLType("String")] string? order = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Checklist, T>? selector = default)
    {
        // ChecklistTime is an int filter and ChecklistStatus a string. Together with limit, offset
        // and order, they only shape the request.
        var ____result = this.__Checklist;
        // If the selector throws for any item, the exception escapes from ToArray and no partial
        // array is returned.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "project" array, the member with the widest set of filter arguments in this type.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("project")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Project[]? __Project { get; set; }

    /// <summary>
    /// Projection for type: project
    /// </summary>
    [ZeroQL.GraphQLName("project")]
    public T[]? Project<T>([ZeroQL.GraphQLType("Int")] int? ProjectId = default, [ZeroQL.GraphQLType("Int")] int? CompanyId = default, [ZeroQL.GraphQLType("String")] string? ProjectTitle = default, [ZeroQL.GraphQLType("String")] string? ProjectDescription = default, [ZeroQL.GraphQLType("String")] string? ProjectType = default, [ZeroQL.GraphQLType("Int")] int? ProjectLeadSourceId = default, [ZeroQL.GraphQLType("String")] string? ProjectStatus = default, [ZeroQL.GraphQLType("String")] string? ProjectColor = default, [ZeroQL.GraphQLType("String")] string? ProjectSubStatusId = default, [ZeroQL.GraphQLType("Float")] double? ProjectValue = default, [ZeroQL.GraphQLType("String")] string? ProjectJobNumber = default, [ZeroQL.GraphQLType("String")] string? PONum = default, [ZeroQL.GraphQLType("Int")] int? ProjectAtRisk = default, [ZeroQL.GraphQLType("String")] string? ProjectIsRetainer = default, [ZeroQL.GraphQLType("Int")] int? ProjectRetainerFrequency = default, [ZeroQL.GraphQLType("String")] string? ProjectRetainerPeriod = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? ProjectRetainerStartDate = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? CompletedDate = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? DueDate = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? ProjectStartDate = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? ProjectEndDate = default, [ZeroQL.GraphQLType("Int")] int? ProjectOrder = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? Created = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? LastUpdated = default, [ZeroQL.GraphQLType("Int")] int? limit = default, [ZeroQL.GraphQLType("Int")] int? offset = default, [ZeroQL.GraphQLType("String")] string? filters = default, [ZeroQL.GraphQLType("String")] string? order = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Project, T>? selector = default)
    {
        // Besides its typed filters, Project accepts a free-form filters string declared as
        // GraphQL String. Time, Schedule and ProjectRolesTeamMap are the other methods that take
        // one. The string is neither parsed nor checked anywhere in this code.
        var ____result = this.__Project;
        // For a response holding two projects and selector p => 1, the result is [1, 1]. With
        // __Project null the result is null, never a zero-length array.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "note" array. Its items are typed Note, while the method's filters are named after
    /// comments (CommentId, CommentText, CommentStatus).
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("note")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Note[]? __Note { get; set; }

    /// <summary>
    /// Projection for type: note
    /// </summary>
    [ZeroQL.GraphQLName("note")]
    public T[]? Note<T>([ZeroQL.GraphQLType("Int")] int? CommentId = default, [ZeroQL.GraphQLType("Int")] int? ParentId = default, [ZeroQL.GraphQLType("Int")] int? ProjectId = default, [ZeroQL.GraphQLType("Int")] int? EmployeeId = default, [ZeroQL.GraphQLType("String")] string? CommentText = default, [ZeroQL.GraphQLType("Int")] int? CommentTime = default, [ZeroQL.GraphQLType("String")] string? CommentStatus = default, [ZeroQL.GraphQLType("Int")] int? TaskId = default, [ZeroQL.GraphQLType("Int")] int? CompanyId = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Note, T>? selector = default)
    {
        // Note offers no limit, offset or order arguments. Only the id, parent, project, employee,
        // task, company, text, time and status filters can narrow it.
        var ____result = this.__Note;
        // Null entries come back as default(T). With a value-type T, such a slot cannot be told
        // apart from a genuine zero projection.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "time" array of logged time entries, filled only when the response carries a
    /// "time" key.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("time")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Time[]? __Time { get; set; }

    /// <summary>
    /// Projection for type: time
    /// </summary>
    [ZeroQL.GraphQLName("time")]
    public T[]? Time<T>([ZeroQL.GraphQLType("Int")] int? TimeId = default, [ZeroQL.GraphQLType("Int")] int? EmployeeId = default, [ZeroQL.GraphQLType("Int")] int? ProjectId = default, [ZeroQL.GraphQLType("Int")] int? PaymentId = default, [ZeroQL.GraphQLType("Int")] int? TaskId = default, [ZeroQL.GraphQLType("Int")] int? RateId = default, [ZeroQL.GraphQLType("Float")] double? RateValue = default, [ZeroQL.GraphQLType("String")] string? TimeText = default, [ZeroQL.GraphQLType("Int")] int? TimeInSeconds = default, [ZeroQL.GraphQLType("Date")] DateOnly? LoggedForDate = default, [ZeroQL.GraphQLType("String")] string? TimeStatus = default, [ZeroQL.GraphQLType("String")] string? IsBillable = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? Created = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? LastUpdated = default, [ZeroQL.GraphQLType("Int")] int? limit = default, [ZeroQL.GraphQLType("Int")] int? offset = default, [ZeroQL.GraphQLType("String")] string? filters = default, [ZeroQL.GraphQLType("String")] string? order = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Time, T>? selector = default)
    {
        // TimeInSeconds is an int filter and LoggedForDate a DateOnly declared as GraphQL Date.
        // IsBillable is a string, and RateValue is a double here, unlike the string RateValue
        // filter on Rate.
        var ____result = this.__Time;
        // The selector runs once per non-null entry. A response holding three time entries, one of
        // them null, yields three results, one of which is default(T).
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "company" array, set by deserialization and otherwise null.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("company")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Company[]? __Company { get; set; }

    /// <summary>
    /// Projection for type: company
    /// </summary>
    [ZeroQL.GraphQLName("company")]
    public T[]? Company<T>([ZeroQL.GraphQLType("Int")] int? CompanyId = default, [ZeroQL.GraphQLType("String")] string? CompanyName = default, [ZeroQL.GraphQLType("String")] string? CompanyEmail = default, [ZeroQL.GraphQLType("String")] string? CompanyStatus = default, [ZeroQL.GraphQLType("Int")] int? OverrideRates = default, [ZeroQL.GraphQLType("Int")] int? DefaultRateId = default, [ZeroQL.GraphQLType("Int")] int? limit = default, [ZeroQL.GraphQLType("Int")] int? offset = default, [ZeroQL.GraphQLType("String")] string? order = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Company, T>? selector = default)
    {
        // Every argument defaults to null, so a call may name only the filters it needs, for
        // example CompanyId: 7. OverrideRates and DefaultRateId are int filters, and the body
        // ignores every argument regardless.
        var ____result = this.__Company;
        // Returns null when the response had no company field, because deserialization then leaves
        // __Company at its default null.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "rate" array, which the Rate method below projects.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rate")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Rate[]? __Rate { get; set; }

    /// <summary>
    /// Projection for type: rate
    /// </summary>
    [ZeroQL.GraphQLName("rate")]
    public T[]? Rate<T>([ZeroQL.GraphQLType("Int")] int? RateId = default, [ZeroQL.GraphQLType("String")] string? RateTitle = default, [ZeroQL.GraphQLType("String")] string? RateValue = default, [ZeroQL.GraphQLType("String")] string? Status = default, [ZeroQL.GraphQLType("Int")] int? CompanyId = default, [ZeroQL.GraphQLType("String")] string? IsDefault = default, [ZeroQL.GraphQLType("String")] string? Created = default, [ZeroQL.GraphQLType("String")] string? LastUpdated = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Rate, T>? selector = default)
    {
        // Rate takes RateValue, IsDefault, Created and LastUpdated as strings and has no limit,
        // offset or order arguments.
        var ____result = this.__Rate;
        // The null test inside the lambda guarantees that the selector never receives a null rate.
        // Such slots are filled with default(T) instead.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "payment" array. Its setter is used only by JSON deserialization; callers read it
    /// through the Payment method.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("payment")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Payment[]? __Payment { get; set; }

    /// <summary>
    /// Projection for type: payment
    /// </summary>
    [ZeroQL.GraphQLName("payment")]
    public T[]? Payment<T>([ZeroQL.GraphQLType("Int")] int? PaymentId = default, [ZeroQL.GraphQLType("String")] string? Description = default, [ZeroQL.GraphQLType("String")] string? Amount = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? EstPaymentDate = default, [ZeroQL.GraphQLType("String")] string? Status = default, [ZeroQL.GraphQLType("Int")] int? ProjectId = default, [ZeroQL.GraphQLType("String")] string? Created = default, [ZeroQL.GraphQLType("String")] string? LastUpdated = default, [ZeroQL.GraphQLType("Int")] int? limit = default, [ZeroQL.GraphQLType("Int")] int? offset = default, [ZeroQL.GraphQLType("String")] string? order = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Payment, T>? selector = default)
    {
        // Amount is sent as a string, while EstPaymentDate is a DateTimeOffset declared as
        // DateTime; Created and LastUpdated are strings here. None of these values is read in the
        // body.
        var ____result = this.__Payment;
        // Element order follows the payment array exactly, so an index into the result matches the
        // same index in __Payment.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Binds the response key "status" to an array of ProjectStatuses, so the key and the element
    /// type differ in name. The Status method below reads it.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("status")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.ProjectStatuses[]? __Status { get; set; }

    /// <summary>
    /// Projection for type: status
    /// </summary>
    [ZeroQL.GraphQLName("status")]
    public T[]? Status<T>([ZeroQL.GraphQLType("Int")] int? Id = default, [ZeroQL.GraphQLType("Int")] int? ParentId = default, [ZeroQL.GraphQLType("String")] string? Name = default, [ZeroQL.GraphQLType("String")] string? Slug = default, [ZeroQL.GraphQLType("String")] string? Editable = default, [ZeroQL.GraphQLType("Int")] int? Order = default, [ZeroQL.GraphQLType("String")] string? Status = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? Created = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? LastUpdated = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.ProjectStatuses, T>? selector = default)
    {
        // The Status method also has a string parameter named Status. Id, ParentId, Name, Slug,
        // Editable and Order complete its filters, and there are no paging arguments.
        var ____result = this.__Status;
        // Projects each ProjectStatuses item through the selector, mapping nulls to default(T); a
        // missing status field returns null.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Binds the response key "projectType" to ProjectTypes items.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("projectType")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.ProjectTypes[]? __ProjectType { get; set; }

    /// <summary>
    /// Projection for type: projectType
    /// </summary>
    [ZeroQL.GraphQLName("projectType")]
    public T[]? ProjectType<T>([ZeroQL.GraphQLType("Int")] int? ProjectTypeId = default, [ZeroQL.GraphQLType("String")] string? ProjectType = default, [ZeroQL.GraphQLType("String")] string? ProjectTypeIdStatus = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.ProjectTypes, T>? selector = default)
    {
        // The string parameter ProjectType shares the method's name and is only an argument. The
        // body reads nothing but __ProjectType.
        var ____result = this.__ProjectType;
        // With an empty projectType array this returns an empty T array, which is distinct from
        // the null returned when the field is absent.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Binds the response key "projectLeadSource" to ProjectLeadSources items.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("projectLeadSource")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.ProjectLeadSources[]? __ProjectLeadSource { get; set; }

    /// <summary>
    /// Projection for type: projectLeadSource
    /// </summary>
    [ZeroQL.GraphQLName("projectLeadSource")]
    public T[]? ProjectLeadSource<T>([ZeroQL.GraphQLType("Int")] int? ProjectLeadSourceId = default, [ZeroQL.GraphQLType("String")] string? ProjectLeadSource = default, [ZeroQL.GraphQLType("String")] string? ProjectLeadSourceStatus = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.ProjectLeadSources, T>? selector = default)
    {
        // Only three filters exist here: the lead source id, its text and its status, each
        // declared as Int or String.
        var ____result = this.__ProjectLeadSource;
        // As with the other members, a selector is needed only when at least one non-null lead
        // source exists; for an all-null or empty array it is never called.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "invoice" array, whose argument list Quote, Bill and PurchaseOrder repeat exactly.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("invoice")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Invoice[]? __Invoice { get; set; }

    /// <summary>
    /// Projection for type: invoice
    /// </summary>
    [ZeroQL.GraphQLName("invoice")]
    public T[]? Invoice<T>([ZeroQL.GraphQLType("Int")] int? InvoiceId = default, [ZeroQL.GraphQLType("Int")] int? InvoiceAutoInc = default, [ZeroQL.GraphQLType("String")] string? InvoicePrefix = default, [ZeroQL.GraphQLType("String")] string? InvoiceExternalId = default, [ZeroQL.GraphQLType("String")] string? InvoiceNumber = default, [ZeroQL.GraphQLType("Int")] int? CompanyId = default, [ZeroQL.GraphQLType("Int")] int? ProjectId = default, [ZeroQL.GraphQLType("Float")] double? AmountInvoiced = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? InvoiceDue = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? DateCreated = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? DateInvoiced = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? DatePaid = default, [ZeroQL.GraphQLType("String")] string? Status = default, [ZeroQL.GraphQLType("String")] string? InvoicePurchaseOrder = default, [ZeroQL.GraphQLType("Int")] int? limit = default, [ZeroQL.GraphQLType("Int")] int? offset = default, [ZeroQL.GraphQLType("String")] string? order = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Invoice, T>? selector = default)
    {
        // AmountInvoiced is a double declared as Float. InvoiceDue, DateCreated, DateInvoiced and
        // DatePaid are DateTimeOffset values declared as DateTime, and InvoiceNumber and
        // InvoicePrefix are strings.
        var ____result = this.__Invoice;
        // Returns one projected value per invoice slot. For two invoices and selector i => i, the
        // result holds the same two Invoice references, not copies.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "quote" array, typed Quote even though the method's filters all carry
    /// invoice-style names.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("quote")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Quote[]? __Quote { get; set; }

    /// <summary>
    /// Projection for type: quote
    /// </summary>
    [ZeroQL.GraphQLName("quote")]
    public T[]? Quote<T>([ZeroQL.GraphQLType("Int")] int? InvoiceId = default, [ZeroQL.GraphQLType("Int")] int? InvoiceAutoInc = default, [ZeroQL.GraphQLType("String")] string? InvoicePrefix = default, [ZeroQL.GraphQLType("String")] string? InvoiceExternalId = default, [ZeroQL.GraphQLType("String")] string? InvoiceNumber = default, [ZeroQL.GraphQLType("Int")] int? CompanyId = default, [ZeroQL.GraphQLType("Int")] int? ProjectId = default, [ZeroQL.GraphQLType("Float")] double? AmountInvoiced = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? InvoiceDue = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? DateCreated = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? DateInvoiced = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? DatePaid = default, [ZeroQL.GraphQLType("String")] string? Status = default, [ZeroQL.GraphQLType("String")] string? InvoicePurchaseOrder = default, [ZeroQL.GraphQLType("Int")] int? limit = default, [ZeroQL.GraphQLType("Int")] int? offset = default, [ZeroQL.GraphQLType("String")] string? order = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Quote, T>? selector = default)
    {
        // Quote accepts the same fourteen filters plus limit, offset and order as Invoice. They
        // are bound to the "quote" field, not to invoices.
        var ____result = this.__Quote;
        // The projection reads only __Quote, so a response containing invoices but no quotes still
        // yields null here.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "bill" array of Bill items, filled from the response key "bill".
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("bill")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Bill[]? __Bill { get; set; }

    /// <summary>
    /// Projection for type: bill
    /// </summary>
    [ZeroQL.GraphQLName("bill")]
    public T[]? Bill<T>([ZeroQL.GraphQLType("Int")] int? InvoiceId = default, [ZeroQL.GraphQLType("Int")] int? InvoiceAutoInc = default, [ZeroQL.GraphQLType("String")] string? InvoicePrefix = default, [ZeroQL.GraphQLType("String")] string? InvoiceExternalId = default, [ZeroQL.GraphQLType("String")] string? InvoiceNumber = default, [ZeroQL.GraphQLType("Int")] int? CompanyId = default, [ZeroQL.GraphQLType("Int")] int? ProjectId = default, [ZeroQL.GraphQLType("Float")] double? AmountInvoiced = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? InvoiceDue = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? DateCreated = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? DateInvoiced = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? DatePaid = default, [ZeroQL.GraphQLType("String")] string? Status = default, [ZeroQL.GraphQLType("String")] string? InvoicePurchaseOrder = default, [ZeroQL.GraphQLType("Int")] int? limit = default, [ZeroQL.GraphQLType("Int")] int? offset = default, [ZeroQL.GraphQLType("String")] string? order = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Bill, T>? selector = default)
    {
        // Bill reuses the invoice-named filter set: an InvoiceId passed here filters bills, and
        // the body does not look at it.
        var ____result = this.__Bill;
        // Null handling matches the other members: a null array gives null, and null items give
        // default(T) without invoking the selector.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "purchaseOrder" array. Its key is camel-cased, unlike the single-word keys above.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("purchaseOrder")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.PurchaseOrder[]? __PurchaseOrder { get; set; }

    /// <summary>
    /// Projection for type: purchaseOrder
    /// </summary>
    [ZeroQL.GraphQLName("purchaseOrder")]
    public T[]? PurchaseOrder<T>([ZeroQL.GraphQLType("Int")] int? InvoiceId = default, [ZeroQL.GraphQLType("Int")] int? InvoiceAutoInc = default, [ZeroQL.GraphQLType("String")] string? InvoicePrefix = default, [ZeroQL.GraphQLType("String")] string? InvoiceExternalId = default, [ZeroQL.GraphQLType("String")] string? InvoiceNumber = default, [ZeroQL.GraphQLType("Int")] int? CompanyId = default, [ZeroQL.GraphQLType("Int")] int? ProjectId = default, [ZeroQL.GraphQLType("Float")] double? AmountInvoiced = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? InvoiceDue = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? DateCreated = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? DateInvoiced = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? DatePaid = default, [ZeroQL.GraphQLType("String")] string? Status = default, [ZeroQL.GraphQLType("String")] string? InvoicePurchaseOrder = default, [ZeroQL.GraphQLType("Int")] int? limit = default, [ZeroQL.GraphQLType("Int")] int? offset = default, [ZeroQL.GraphQLType("String")] string? order = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.PurchaseOrder, T>? selector = default)
    {
        // PurchaseOrder takes the same invoice-named arguments, including InvoicePurchaseOrder as
        // a string filter.
        var ____result = this.__PurchaseOrder;
        // Each call re-runs the selector over the stored purchase orders, so repeated calls cost a
        // full pass and return separate arrays.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "schedule" array of Schedule items.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("schedule")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Schedule[]? __Schedule { get; set; }

    /// <summary>
    /// Projection for type: schedule
    /// </summary>
    [ZeroQL.GraphQLName("schedule")]
    public T[]? Schedule<T>([ZeroQL.GraphQLType("Int")] int? ScheduleId = default, [ZeroQL.GraphQLType("Int")] int? ProjectId = default, [ZeroQL.GraphQLType("Int")] int? TaskId = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? StartDate = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? EndDate = default, [ZeroQL.GraphQLType("String")] string? Status = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? Created = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? LastUpdated = default, [ZeroQL.GraphQLType("Int")] int? limit = default, [ZeroQL.GraphQLType("Int")] int? offset = default, [ZeroQL.GraphQLType("String")] string? filters = default, [ZeroQL.GraphQLType("String")] string? order = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Schedule, T>? selector = default)
    {
        // StartDate, EndDate, Created and LastUpdated are DateTimeOffset values declared as
        // DateTime. Schedule also accepts the free-form filters string and limit, offset and
        // order.
        var ____result = this.__Schedule;
        // For a schedule array of length n, the result always has length n, with null slots
        // becoming default(T).
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "scheduleNote" array, independent of the "schedule" array even though both relate
    /// to schedules.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("scheduleNote")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.ScheduleNote[]? __ScheduleNote { get; set; }

    /// <summary>
    /// Projection for type: scheduleNote
    /// </summary>
    [ZeroQL.GraphQLName("scheduleNote")]
    public T[]? ScheduleNote<T>([ZeroQL.GraphQLType("Int")] int? NoteId = default, [ZeroQL.GraphQLType("Int")] int? ScheduleId = default, [ZeroQL.GraphQLType("String")] string? NoteText = default, [ZeroQL.GraphQLType("String")] string? NoteStatus = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.ScheduleNote, T>? selector = default)
    {
        // Only NoteId, ScheduleId, NoteText and NoteStatus can filter, and there are no paging
        // arguments.
        var ____result = this.__ScheduleNote;
        // The selector receives each non-null ScheduleNote in response order; the method returns
        // null if the field was not returned.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "customFieldMap" array of CustomFieldMap items.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("customFieldMap")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.CustomFieldMap[]? __CustomFieldMap { get; set; }

    /// <summary>
    /// Projection for type: customFieldMap
    /// </summary>
    [ZeroQL.GraphQLName("customFieldMap")]
    public T[]? CustomFieldMap<T>([ZeroQL.GraphQLType("Int")] int? Id = default, [ZeroQL.GraphQLType("String")] string? Name = default, [ZeroQL.GraphQLType("String")] string? Type = default, [ZeroQL.GraphQLType("String")] string? OnElement = default, [ZeroQL.GraphQLType("String")] string? Zone = default, [ZeroQL.GraphQLType("String")] string? Required = default, [ZeroQL.GraphQLType("Int")] int? Order = default, [ZeroQL.GraphQLType("String")] string? Status = default, [ZeroQL.GraphQLType("String")] string? Default = default, [ZeroQL.GraphQLType("String")] string? Size = default, [ZeroQL.GraphQLType("String")] string? Instructions = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.CustomFieldMap, T>? selector = default)
    {
        // Most filters here are strings (Name, Type, OnElement, Zone, Required, Status, Default,
        // Size, Instructions); only Id and Order are ints.
        var ____result = this.__CustomFieldMap;
        // Projection is purely in-memory over __CustomFieldMap; none of the eleven filter values
        // affect which items are mapped here.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "customFieldData" array of CustomFieldData items.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("customFieldData")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.CustomFieldData[]? __CustomFieldData { get; set; }

    /// <summary>
    /// Projection for type: customFieldData
    /// </summary>
    [ZeroQL.GraphQLName("customFieldData")]
    public T[]? CustomFieldData<T>([ZeroQL.GraphQLType("Int")] int? Id = default, [ZeroQL.GraphQLType("Int")] int? CustomFieldMapId = default, [ZeroQL.GraphQLType("Int")] int? ProjectId = default, [ZeroQL.GraphQLType("Int")] int? CompanyId = default, [ZeroQL.GraphQLType("Int")] int? ContactId = default, [ZeroQL.GraphQLType("String")] string? Data = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.CustomFieldData, T>? selector = default)
    {
        // CustomFieldMapId, ProjectId, CompanyId and ContactId are int filters, and Data is a
        // string. Any mix of them may be given, since all default to null.
        var ____result = this.__CustomFieldData;
        // A null custom field data entry yields default(T) at its position, which keeps the
        // result's indexes aligned with the response.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "employeeScheduleMap" array of EmployeeScheduleMap items.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("employeeScheduleMap")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.EmployeeScheduleMap[]? __EmployeeScheduleMap { get; set; }

    /// <summary>
    /// Projection for type: employeeScheduleMap
    /// </summary>
    [ZeroQL.GraphQLName("employeeScheduleMap")]
    public T[]? EmployeeScheduleMap<T>([ZeroQL.GraphQLType("Int")] int? ID = default, [ZeroQL.GraphQLType("Int")] int? ScheduleId = default, [ZeroQL.GraphQLType("Int")] int? EmployeeId = default, [ZeroQL.GraphQLType("String")] string? CustomerId = default, [ZeroQL.GraphQLType("String")] string? Status = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.EmployeeScheduleMap, T>? selector = default)
    {
        // The id parameter is spelled ID here, and CustomerId is a string rather than an int.
        // Neither is read by the body.
        var ____result = this.__EmployeeScheduleMap;
        // Reads __EmployeeScheduleMap only. If the response omitted this field, the result is null
        // even when schedules were returned.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "team" array of Team items.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("team")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Team[]? __Team { get; set; }

    /// <summary>
    /// Projection for type: team
    /// </summary>
    [ZeroQL.GraphQLName("team")]
    public T[]? Team<T>([ZeroQL.GraphQLType("Int")] int? ID = default, [ZeroQL.GraphQLType("Int")] int? EmployeeId = default, [ZeroQL.GraphQLType("Int")] int? ProjectId = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Team, T>? selector = default)
    {
        // Team offers just ID, EmployeeId and ProjectId as int filters, with no paging or
        // ordering.
        var ____result = this.__Team;
        // Each non-null Team item is passed once to the selector; null items and a null array
        // follow the same rules as the other members.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "role" array of Role items.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("role")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Role[]? __Role { get; set; }

    /// <summary>
    /// Projection for type: role
    /// </summary>
    [ZeroQL.GraphQLName("role")]
    public T[]? Role<T>([ZeroQL.GraphQLType("Int")] int? Id = default, [ZeroQL.GraphQLType("String")] string? Name = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? Created = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? LastUpdated = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? Deleted = default, [ZeroQL.GraphQLType("Int")] int? limit = default, [ZeroQL.GraphQLType("Int")] int? offset = default, [ZeroQL.GraphQLType("String")] string? order = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Role, T>? selector = default)
    {
        // Deleted, Created and LastUpdated are DateTimeOffset values declared as DateTime. limit,
        // offset and order are available here too.
        var ____result = this.__Role;
        // The result is rebuilt on every call from __Role, so it reflects whatever that property
        // currently holds.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "projectRolesTeamMap" array of ProjectRolesTeamMap items.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("projectRolesTeamMap")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.ProjectRolesTeamMap[]? __ProjectRolesTeamMap { get; set; }

    /// <summary>
    /// Projection for type: projectRolesTeamMap
    /// </summary>
    [ZeroQL.GraphQLName("projectRolesTeamMap")]
    public T[]? ProjectRolesTeamMap<T>([ZeroQL.GraphQLType("Int")] int? Id = default, [ZeroQL.GraphQLType("Int")] int? EmployeeId = default, [ZeroQL.GraphQLType("Int")] int? ProjectId = default, [ZeroQL.GraphQLType("Int")] int? ProjectRoleId = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? Deleted = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? Created = default, [ZeroQL.GraphQLType("DateTime")] DateTimeOffset? LastUpdated = default, [ZeroQL.GraphQLType("Int")] int? limit = default, [ZeroQL.GraphQLType("Int")] int? offset = default, [ZeroQL.GraphQLType("String")] string? filters = default, [ZeroQL.GraphQLType("String")] string? order = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.ProjectRolesTeamMap, T>? selector = default)
    {
        // Besides the int ids for employee, project and project role, this method takes Deleted,
        // Created and LastUpdated dates, the free-form filters string, and limit, offset and
        // order.
        var ____result = this.__ProjectRolesTeamMap;
        // Projects __ProjectRolesTeamMap in order, with null slots mapped to default(T); it
        // returns null when the field is missing.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "setting" array of Setting items.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("setting")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Setting[]? __Setting { get; set; }

    /// <summary>
    /// Projection for type: setting
    /// </summary>
    [ZeroQL.GraphQLName("setting")]
    public T[]? Setting<T>([ZeroQL.GraphQLType("Int")] int? CustomerId = default, [ZeroQL.GraphQLType("String")] string? CustomerCurrency = default, [ZeroQL.GraphQLType("String")] string? AutoJobNumberEnabled = default, [ZeroQL.GraphQLType("Int")] int? limit = default, [ZeroQL.GraphQLType("Int")] int? offset = default, [ZeroQL.GraphQLType("String")] string? order = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.Setting, T>? selector = default)
    {
        // CustomerId is an int filter, while CustomerCurrency and AutoJobNumberEnabled are
        // strings. Paging and order arguments are also accepted.
        var ____result = this.__Setting;
        // Even a single settings record arrives as an array, so the caller receives a T array and
        // must pick the element itself.
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }

    /// <summary>
    /// Holds the "ratesMap" array, the last backing property. Like the others, it is filled only
    /// through its JSON key.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("ratesMap")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.RatesMap[]? __RatesMap { get; set; }

    /// <summary>
    /// Projection for type: ratesMap
    /// </summary>
    [ZeroQL.GraphQLName("ratesMap")]
    public T[]? RatesMap<T>([ZeroQL.GraphQLType("Int")] int? EmployeeId = default, [ZeroQL.GraphQLType("Int")] int? ProjectId = default, [ZeroQL.GraphQLType("Int")] int? RateId = default, [ZeroQL.GraphQLType("String")] string? Created = default, [ZeroQL.GraphQLType("String")] string? LastUpdated = default, Func<global::SolvoLin.DocuStruct.JobSync.Providers.Roll.Api.RatesMap, T>? selector = default)
    {
        // EmployeeId, ProjectId and RateId are int filters, while Created and LastUpdated are
        // strings. There are no paging arguments.
        var ____result = this.__RatesMap;
        // Applies the same projection as every member: null array gives null, empty array gives an
        // empty array, null item gives default(T), and every other item gives selector(item).
        return ____result?.Select(o => o is not null ? selector!(o) : default).ToArray();
    }
}
#pragma warning restore
