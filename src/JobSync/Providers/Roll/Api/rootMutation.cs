/*
 * Describes the mutation root of a GraphQL schema so that ZeroQL can turn calls inside a C# lambda
 * into mutation requests and map the JSON reply back onto this object. Each mutation is a pair: a
 * generic method whose parameters carry the GraphQL argument names and types, and a hidden
 * nullable property that System.Text.Json fills from the response key of the same name. The method
 * bodies never read their parameters. Arguments reach the server only through the lambda the
 * caller writes, and at run time each method just applies its selector to whatever its property
 * holds. A mutation missing from the reply leaves its property null, and its method then returns
 * default.
 */
#nullable enable

namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api
{
    /// <summary>
    /// The GraphQLType attribute binds this class to the schema type named rootMutation. The
    /// IMutation interface marks it as a mutation root, which is what lets ZeroQL accept it as the
    /// input of a mutation lambda. The class holds no state besides the response properties
    /// declared below.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ZeroQL", "8.0.0.0")]
    [global::ZeroQL.GraphQLTypeAttribute("rootMutation")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    public class rootMutation : global::ZeroQL.Internal.IMutation
    {
    #region ZeroQLClientMutation
    #pragma warning disable CS0436                                  // Type conflicts with imported type
    /// <summary>
    /// Maps to the updateTime field. TimeId is typed Int!, so it is the one non-null argument. The
    /// other eleven are nullable, so a caller can name only the fields it sets, e.g.
    /// UpdateTime(TimeId: 42, TimeInSeconds: 3600, selector: t =&gt; t). TimeId is a plain int
    /// defaulting to 0, so nothing at compile time forces a caller to pass it. IsBillable is sent
    /// as a String, not a Boolean.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("updateTime")]
    public T? UpdateTime<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int TimeId = default,
        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? EmployeeId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ProjectId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? PaymentId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? TaskId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? RateId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Float")]
        double? RateValue = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? TimeText = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? TimeInSeconds = null,

        [global::ZeroQL.GraphQLTypeAttribute("Date")]
        global::System.DateOnly? LoggedForDate = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? TimeStatus = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? IsBillable = null,
        global::System.Func<Time, T?>? selector = null)
    {
        // The property is non-null only after a reply containing updateTime has been deserialized
        // into this object, and then the caller's projection runs over it. Because of the
        // null-forgiving operator, a selector has to be supplied whenever the field can be
        // present.
        if (__UpdateTime is not null)
            return selector!.Invoke(__UpdateTime);
        
        // Reached when the reply had no updateTime key or the server sent null for it. For a
        // reference T the result is null. For a value T such as int, T? is just T, so a selector
        // returning an int yields 0 here, which cannot be told apart from a real 0.
        return default;
    }

    /// <summary>
    /// JsonPropertyName ties this property to the updateTime key of the response data, so renaming
    /// the C# property is harmless but changing the string breaks the mapping. The Obsolete and
    /// EditorBrowsable attributes hide it from completion and warn on direct use, so code reads it
    /// through UpdateTime's selector instead.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("updateTime")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Time? __UpdateTime { get; set; }

    /// <summary>
    /// Maps to deleteTime and takes only the Int! TimeId. It returns the same Time record as
    /// addTime and updateTime, so one selector shape works for all three.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("deleteTime")]
    public T? DeleteTime<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int TimeId = default,
        global::System.Func<Time, T?>? selector = null)
    {
        // The projection runs over the Time object the server sent back for deleteTime, never over
        // a locally built one.
        if (__DeleteTime is not null)
            return selector!.Invoke(__DeleteTime);
        
        // Both a null value and a missing deleteTime key end here.
        return default;
    }

    /// <summary>
    /// Stays null until a reply is deserialized, so reading it before a request completes gives
    /// null.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("deleteTime")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Time? __DeleteTime { get; set; }

    /// <summary>
    /// Maps to addTime. It takes the same arguments as UpdateTime in the same order, minus TimeId,
    /// and none of them is non-null in its GraphQL type. LoggedForDate is a DateOnly sent as the
    /// Date scalar. TimeText (String) and TimeInSeconds (Int) are separate arguments, so passing
    /// one does not fill the other on this side.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("addTime")]
    public T? AddTime<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? EmployeeId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ProjectId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? PaymentId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? TaskId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? RateId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Float")]
        double? RateValue = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? TimeText = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? TimeInSeconds = null,

        [global::ZeroQL.GraphQLTypeAttribute("Date")]
        global::System.DateOnly? LoggedForDate = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? TimeStatus = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? IsBillable = null,
        global::System.Func<Time, T?>? selector = null)
    {
        // One mutation lambda may call several of these methods. Each checks only its own backing
        // property, so an addTime result never reaches another field's selector.
        if (__AddTime is not null)
            return selector!.Invoke(__AddTime);
        
        // For a reference T this is null, meaning no addTime record came back.
        return default;
    }

    /// <summary>
    /// Receives the addTime object. Its Time type is shared with updateTime and deleteTime.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("addTime")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Time? __AddTime { get; set; }

    /// <summary>
    /// Maps to updateProject, with the Int! ProjectId and sixteen nullable arguments. It accepts
    /// Costs, which AddProject does not. It also orders ProjectStatus, ProjectColor and
    /// ProjectSubStatusId differently from AddProject. All three are strings, so a positional call
    /// copied from one method to the other still compiles but sends the values under the wrong
    /// names. Named arguments avoid this. ProjectSubStatusId is typed String, although the other
    /// identifiers here are Int.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("updateProject")]
    public T? UpdateProject<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int ProjectId = default,
        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? CompanyId = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? ProjectTitle = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? ProjectDescription = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? ProjectStatus = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? ProjectColor = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? ProjectSubStatusId = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? ProjectJobNumber = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ProjectAtRisk = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? ProjectType = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ProjectLeadSourceId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Float")]
        double? ProjectValue = null,

        [global::ZeroQL.GraphQLTypeAttribute("Date")]
        global::System.DateOnly? DueDate = null,

        [global::ZeroQL.GraphQLTypeAttribute("Date")]
        global::System.DateOnly? ProjectStartDate = null,

        [global::ZeroQL.GraphQLTypeAttribute("Date")]
        global::System.DateOnly? ProjectEndDate = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? Employees = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? Costs = null,
        global::System.Func<Project, T?>? selector = null)
    {
        // The selector both chooses which Project fields the generated request asks for and shapes
        // the value returned here.
        if (__UpdateProject is not null)
            return selector!.Invoke(__UpdateProject);
        
        // Whether the reply held a Project object is the only thing that decides between
        // projecting and returning default. The nullable arguments play no part in that choice.
        return default;
    }

    /// <summary>
    /// Deserialized from the updateProject key into a Project instance.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("updateProject")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Project? __UpdateProject { get; set; }

    /// <summary>
    /// Maps to deleteProject and sends only ProjectId. Because ProjectId defaults to 0 in C#,
    /// leaving it out still compiles.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("deleteProject")]
    public T? DeleteProject<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int ProjectId = default,
        global::System.Func<Project, T?>? selector = null)
    {
        // Projects the Project object the server returned for deleteProject.
        if (__DeleteProject is not null)
            return selector!.Invoke(__DeleteProject);
        
        // Gives the default of the chosen T when deleteProject came back null or absent.
        return default;
    }

    /// <summary>
    /// Bound to the deleteProject response key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("deleteProject")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Project? __DeleteProject { get; set; }

    /// <summary>
    /// Maps to addProject. Every argument is nullable and none is typed non-null, so the C#
    /// signature cannot enforce which ones the server needs. Employees is a single String, not a
    /// list. The three date arguments are DateOnly values sent as the Date scalar.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("addProject")]
    public T? AddProject<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? CompanyId = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? ProjectTitle = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? ProjectDescription = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? ProjectStatus = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? ProjectSubStatusId = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? ProjectColor = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? ProjectJobNumber = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ProjectAtRisk = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? ProjectType = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ProjectLeadSourceId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Float")]
        double? ProjectValue = null,

        [global::ZeroQL.GraphQLTypeAttribute("Date")]
        global::System.DateOnly? DueDate = null,

        [global::ZeroQL.GraphQLTypeAttribute("Date")]
        global::System.DateOnly? ProjectStartDate = null,

        [global::ZeroQL.GraphQLTypeAttribute("Date")]
        global::System.DateOnly? ProjectEndDate = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? Employees = null,
        global::System.Func<Project, T?>? selector = null)
    {
        // The caller reads the created project back only through this projection.
        if (__AddProject is not null)
            return selector!.Invoke(__AddProject);
        
        // Reached when addProject returned no object.
        return default;
    }

    /// <summary>
    /// Target of the addProject key in the JSON reply.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("addProject")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Project? __AddProject { get; set; }

    /// <summary>
    /// Maps to updateTask, with the Int! TaskId. TaskCompleted is an Int, not a Boolean.
    /// TimeAllocated (int) comes before Employees (string) here but after it in AddTask, so a
    /// positional call written for one method does not compile against the other. Types in the
    /// enclosing namespace are found before imported ones, so the unqualified Task in the selector
    /// binds to this namespace's record type rather than to System.Threading.Tasks.Task.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("updateTask")]
    public T? UpdateTask<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int TaskId = default,
        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ChecklistId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ProjectId = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? TaskText = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? TaskCompleted = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? TaskStatus = null,

        [global::ZeroQL.GraphQLTypeAttribute("Date")]
        global::System.DateOnly? TaskDue = null,

        [global::ZeroQL.GraphQLTypeAttribute("Date")]
        global::System.DateOnly? TaskStartDate = null,

        [global::ZeroQL.GraphQLTypeAttribute("Date")]
        global::System.DateOnly? TaskEndDate = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? TimeAllocated = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? Employees = null,
        global::System.Func<Task, T?>? selector = null)
    {
        // Applies the selector to the Task record deserialized from updateTask.
        if (__UpdateTask is not null)
            return selector!.Invoke(__UpdateTask);
        
        // An updateTask value that is missing or null leads here.
        return default;
    }

    /// <summary>
    /// Set from the updateTask key during deserialization.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("updateTask")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Task? __UpdateTask { get; set; }

    /// <summary>
    /// Maps to deleteTask. Like the other deletes, it takes only the identifier and returns the
    /// record type, so its reply is projected the same way as an update's.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("deleteTask")]
    public T? DeleteTask<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int TaskId = default,
        global::System.Func<Task, T?>? selector = null)
    {
        // Runs only when the server returned a Task object for deleteTask.
        if (__DeleteTask is not null)
            return selector!.Invoke(__DeleteTask);
        
        return default;
    }

    /// <summary>
    /// Bound to the deleteTask response key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("deleteTask")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Task? __DeleteTask { get; set; }

    /// <summary>
    /// Maps to addTask. ChecklistId and ProjectId are both nullable Int arguments, and the
    /// signature does not say which parent the server expects. TaskDue, TaskStartDate and
    /// TaskEndDate are DateOnly values sent as the Date scalar.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("addTask")]
    public T? AddTask<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ChecklistId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ProjectId = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? TaskText = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? TaskCompleted = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? TaskStatus = null,

        [global::ZeroQL.GraphQLTypeAttribute("Date")]
        global::System.DateOnly? TaskDue = null,

        [global::ZeroQL.GraphQLTypeAttribute("Date")]
        global::System.DateOnly? TaskStartDate = null,

        [global::ZeroQL.GraphQLTypeAttribute("Date")]
        global::System.DateOnly? TaskEndDate = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? Employees = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? TimeAllocated = null,
        global::System.Func<Task, T?>? selector = null)
    {
        // Projects the created Task from the addTask reply.
        if (__AddTask is not null)
            return selector!.Invoke(__AddTask);
        
        return default;
    }

    /// <summary>
    /// Filled from the addTask key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("addTask")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Task? __AddTask { get; set; }

    /// <summary>
    /// Maps to updateCompany, with the Int! CompanyId and sixteen nullable String arguments. These
    /// include OverrideRates and DefaultRateId, which are Strings even though other identifiers in
    /// this class are Int. Every optional argument has the same type, so a positional call with one
    /// value out of place compiles and sends that value under the wrong name.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("updateCompany")]
    public T? UpdateCompany<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int CompanyId = default,
        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyName = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyStatus = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyInvoiceFirstName = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyInvoiceLastName = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyPhone = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyMobile = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyEmail = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyWebsite = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyAddress = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyAddress2 = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyCityOrTown = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyStateOrRegion = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyZipOrPostcode = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyCountry = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? OverrideRates = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? DefaultRateId = null,
        global::System.Func<Company, T?>? selector = null)
    {
        // Projects the Company record returned by updateCompany.
        if (__UpdateCompany is not null)
            return selector!.Invoke(__UpdateCompany);
        
        return default;
    }

    /// <summary>
    /// Bound to the updateCompany key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("updateCompany")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Company? __UpdateCompany { get; set; }

    /// <summary>
    /// Maps to deleteCompany, keyed only by CompanyId, and returns the Company record.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("deleteCompany")]
    public T? DeleteCompany<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int CompanyId = default,
        global::System.Func<Company, T?>? selector = null)
    {
        // Runs the selector only when deleteCompany produced an object.
        if (__DeleteCompany is not null)
            return selector!.Invoke(__DeleteCompany);
        
        return default;
    }

    [global::System.Text.Json.Serialization.JsonPropertyName("deleteCompany")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Company? __DeleteCompany { get; set; }

    /// <summary>
    /// Maps to addCompany. It takes the same sixteen String arguments as UpdateCompany, in the same
    /// order, without the CompanyId key. None of them is non-null, including CompanyName.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("addCompany")]
    public T? AddCompany<T>(
        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyName = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyStatus = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyInvoiceFirstName = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyInvoiceLastName = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyPhone = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyMobile = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyEmail = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyWebsite = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyAddress = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyAddress2 = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyCityOrTown = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyStateOrRegion = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyZipOrPostcode = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CompanyCountry = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? OverrideRates = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? DefaultRateId = null,
        global::System.Func<Company, T?>? selector = null)
    {
        // Projects the Company the server returned for addCompany.
        if (__AddCompany is not null)
            return selector!.Invoke(__AddCompany);
        
        return default;
    }

    /// <summary>
    /// Bound to the addCompany key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("addCompany")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Company? __AddCompany { get; set; }

    /// <summary>
    /// Maps to addScheduleNote. ScheduleId links the note to a schedule but is nullable in its
    /// GraphQL type, as are NoteText and NoteStatus.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("addScheduleNote")]
    public T? AddScheduleNote<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ScheduleId = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? NoteText = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? NoteStatus = null,
        global::System.Func<ScheduleNote, T?>? selector = null)
    {
        // Projects the ScheduleNote returned by addScheduleNote.
        if (__AddScheduleNote is not null)
            return selector!.Invoke(__AddScheduleNote);
        
        return default;
    }

    /// <summary>
    /// Filled from the addScheduleNote key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("addScheduleNote")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public ScheduleNote? __AddScheduleNote { get; set; }

    /// <summary>
    /// Maps to updateScheduleNote, keyed by the Int! NoteId. ScheduleId is an ordinary optional
    /// argument here and does not identify the note.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("updateScheduleNote")]
    public T? UpdateScheduleNote<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int NoteId = default,
        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ScheduleId = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? NoteText = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? NoteStatus = null,
        global::System.Func<ScheduleNote, T?>? selector = null)
    {
        // Runs only when updateScheduleNote returned an object.
        if (__UpdateScheduleNote is not null)
            return selector!.Invoke(__UpdateScheduleNote);
        
        return default;
    }

    /// <summary>
    /// Bound to the updateScheduleNote key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("updateScheduleNote")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public ScheduleNote? __UpdateScheduleNote { get; set; }

    /// <summary>
    /// Maps to deleteScheduleNote, which takes only NoteId.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("deleteScheduleNote")]
    public T? DeleteScheduleNote<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int NoteId = default,
        global::System.Func<ScheduleNote, T?>? selector = null)
    {
        // Projects the ScheduleNote echoed back for deleteScheduleNote.
        if (__DeleteScheduleNote is not null)
            return selector!.Invoke(__DeleteScheduleNote);
        
        return default;
    }

    [global::System.Text.Json.Serialization.JsonPropertyName("deleteScheduleNote")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public ScheduleNote? __DeleteScheduleNote { get; set; }

    /// <summary>
    /// Maps to updateSchedule, with the Int! ScheduleId. Unlike the Date arguments elsewhere in
    /// this class, StartDate and EndDate use the DateTime scalar and are DateTimeOffset values.
    /// They therefore carry a time of day and an offset, e.g. 09:30 at +02:00, rather than a bare
    /// calendar day.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("updateSchedule")]
    public T? UpdateSchedule<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int ScheduleId = default,
        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ProjectId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? TaskId = null,

        [global::ZeroQL.GraphQLTypeAttribute("DateTime")]
        global::System.DateTimeOffset? StartDate = null,

        [global::ZeroQL.GraphQLTypeAttribute("DateTime")]
        global::System.DateTimeOffset? EndDate = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? Status = null,
        global::System.Func<Schedule, T?>? selector = null)
    {
        // Projects the Schedule returned by updateSchedule.
        if (__UpdateSchedule is not null)
            return selector!.Invoke(__UpdateSchedule);
        
        return default;
    }

    /// <summary>
    /// Bound to the updateSchedule key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("updateSchedule")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Schedule? __UpdateSchedule { get; set; }

    /// <summary>
    /// Maps to addSchedule. It takes the same five nullable arguments as UpdateSchedule, without
    /// ScheduleId, and its dates are also DateTimeOffset values. This class offers add and update
    /// for schedules but no delete.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("addSchedule")]
    public T? AddSchedule<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ProjectId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? TaskId = null,

        [global::ZeroQL.GraphQLTypeAttribute("DateTime")]
        global::System.DateTimeOffset? StartDate = null,

        [global::ZeroQL.GraphQLTypeAttribute("DateTime")]
        global::System.DateTimeOffset? EndDate = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? Status = null,
        global::System.Func<Schedule, T?>? selector = null)
    {
        // Projects the created Schedule.
        if (__AddSchedule is not null)
            return selector!.Invoke(__AddSchedule);
        
        return default;
    }

    /// <summary>
    /// Filled from the addSchedule key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("addSchedule")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Schedule? __AddSchedule { get; set; }

    /// <summary>
    /// Maps to addTeam. It takes an optional Id alongside EmployeeId and ProjectId, all nullable
    /// Int arguments, and returns a Team record. This class has no update or delete for teams.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("addTeam")]
    public T? AddTeam<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? Id = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? EmployeeId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ProjectId = null,
        global::System.Func<Team, T?>? selector = null)
    {
        // Projects the Team returned by addTeam.
        if (__AddTeam is not null)
            return selector!.Invoke(__AddTeam);
        
        return default;
    }

    /// <summary>
    /// Bound to the addTeam key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("addTeam")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Team? __AddTeam { get; set; }

    /// <summary>
    /// Maps to updateProjectTeamRole. The Int! Id selects the record, and RoleId is the only value
    /// this mutation can change. AddProjectTeamRole names the same kind of value ProjectRoleId, so
    /// the two argument names are not interchangeable.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("updateProjectTeamRole")]
    public T? UpdateProjectTeamRole<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int Id = default,
        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? RoleId = null,
        global::System.Func<ProjectTeamRole, T?>? selector = null)
    {
        // Projects the ProjectTeamRole returned by the update.
        if (__UpdateProjectTeamRole is not null)
            return selector!.Invoke(__UpdateProjectTeamRole);
        
        return default;
    }

    /// <summary>
    /// Bound to the updateProjectTeamRole key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("updateProjectTeamRole")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public ProjectTeamRole? __UpdateProjectTeamRole { get; set; }

    /// <summary>
    /// Maps to addProjectTeamRole, pairing an employee and a project with a ProjectRoleId. All
    /// three arguments are nullable Int values.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("addProjectTeamRole")]
    public T? AddProjectTeamRole<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? EmployeeId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ProjectId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ProjectRoleId = null,
        global::System.Func<ProjectTeamRole, T?>? selector = null)
    {
        // Projects the ProjectTeamRole the server created.
        if (__AddProjectTeamRole is not null)
            return selector!.Invoke(__AddProjectTeamRole);
        
        return default;
    }

    /// <summary>
    /// Filled from the addProjectTeamRole key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("addProjectTeamRole")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public ProjectTeamRole? __AddProjectTeamRole { get; set; }

    /// <summary>
    /// Maps to addEmployeeScheduleMap. It links ScheduleId, EmployeeId and CustomerId and carries a
    /// String Status, and all four are optional.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("addEmployeeScheduleMap")]
    public T? AddEmployeeScheduleMap<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ScheduleId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? EmployeeId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? CustomerId = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? Status = null,
        global::System.Func<EmployeeScheduleMap, T?>? selector = null)
    {
        // Projects the EmployeeScheduleMap returned by the add.
        if (__AddEmployeeScheduleMap is not null)
            return selector!.Invoke(__AddEmployeeScheduleMap);
        
        return default;
    }

    /// <summary>
    /// Bound to the addEmployeeScheduleMap key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("addEmployeeScheduleMap")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public EmployeeScheduleMap? __AddEmployeeScheduleMap { get; set; }

    /// <summary>
    /// Maps to updateEmployeeScheduleMap, keyed by an Int! parameter spelled ID in capitals, unlike
    /// the Id used elsewhere in this class. The remaining four arguments match
    /// AddEmployeeScheduleMap in type and order.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("updateEmployeeScheduleMap")]
    public T? UpdateEmployeeScheduleMap<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int ID = default,
        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ScheduleId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? EmployeeId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? CustomerId = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? Status = null,
        global::System.Func<EmployeeScheduleMap, T?>? selector = null)
    {
        // Projects the updated EmployeeScheduleMap.
        if (__UpdateEmployeeScheduleMap is not null)
            return selector!.Invoke(__UpdateEmployeeScheduleMap);
        
        return default;
    }

    /// <summary>
    /// Bound to the updateEmployeeScheduleMap key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("updateEmployeeScheduleMap")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public EmployeeScheduleMap? __UpdateEmployeeScheduleMap { get; set; }

    /// <summary>
    /// Maps to deleteEmployeeScheduleMap, which takes only ID.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("deleteEmployeeScheduleMap")]
    public T? DeleteEmployeeScheduleMap<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int ID = default,
        global::System.Func<EmployeeScheduleMap, T?>? selector = null)
    {
        // Projects the EmployeeScheduleMap echoed back for the delete.
        if (__DeleteEmployeeScheduleMap is not null)
            return selector!.Invoke(__DeleteEmployeeScheduleMap);
        
        return default;
    }

    [global::System.Text.Json.Serialization.JsonPropertyName("deleteEmployeeScheduleMap")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public EmployeeScheduleMap? __DeleteEmployeeScheduleMap { get; set; }

    /// <summary>
    /// Maps to updateCost, with the Int! CostId. CostQty is a String, while CostRate and CostPrice
    /// are Float values carried as double, so a quantity such as 2.5 goes as the text "2.5" and not
    /// as a number. CostBillable is likewise a String, and CostDate is a DateOnly sent as the Date
    /// scalar.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("updateCost")]
    public T? UpdateCost<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int CostId = default,
        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CostDescription = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CostQty = null,

        [global::ZeroQL.GraphQLTypeAttribute("Float")]
        double? CostRate = null,

        [global::ZeroQL.GraphQLTypeAttribute("Float")]
        double? CostPrice = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CostBillable = null,

        [global::ZeroQL.GraphQLTypeAttribute("Date")]
        global::System.DateOnly? CostDate = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? CreatedById = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? Status = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ProjectId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? InvoiceLineItemId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? CustomerId = null,
        global::System.Func<Cost, T?>? selector = null)
    {
        // Projects the Cost record returned by updateCost.
        if (__UpdateCost is not null)
            return selector!.Invoke(__UpdateCost);
        
        return default;
    }

    /// <summary>
    /// Bound to the updateCost key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("updateCost")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Cost? __UpdateCost { get; set; }

    /// <summary>
    /// Maps to deleteCost, which takes only CostId.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("deleteCost")]
    public T? DeleteCost<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int CostId = default,
        global::System.Func<Cost, T?>? selector = null)
    {
        // Runs the selector when deleteCost returned a Cost object.
        if (__DeleteCost is not null)
            return selector!.Invoke(__DeleteCost);
        
        return default;
    }

    [global::System.Text.Json.Serialization.JsonPropertyName("deleteCost")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Cost? __DeleteCost { get; set; }

    /// <summary>
    /// Maps to addCost. It takes the same eleven nullable arguments as UpdateCost, in the same
    /// order, without CostId, so a positional call moved between the two lines up once the leading
    /// identifier is removed.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("addCost")]
    public T? AddCost<T>(
        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CostDescription = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CostQty = null,

        [global::ZeroQL.GraphQLTypeAttribute("Float")]
        double? CostRate = null,

        [global::ZeroQL.GraphQLTypeAttribute("Float")]
        double? CostPrice = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CostBillable = null,

        [global::ZeroQL.GraphQLTypeAttribute("Date")]
        global::System.DateOnly? CostDate = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? CreatedById = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? Status = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ProjectId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? InvoiceLineItemId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? CustomerId = null,
        global::System.Func<Cost, T?>? selector = null)
    {
        // Projects the created Cost.
        if (__AddCost is not null)
            return selector!.Invoke(__AddCost);
        
        return default;
    }

    /// <summary>
    /// Filled from the addCost key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("addCost")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Cost? __AddCost { get; set; }

    /// <summary>
    /// Maps to addCustomFieldData. CustomFieldMapId picks the field, and ProjectId, CompanyId and
    /// ContactId are separate optional owners. Data is always a String, whatever kind of value the
    /// field holds. Unlike UpdateCustomFieldData, it takes no Status.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("addCustomFieldData")]
    public T? AddCustomFieldData<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? CustomFieldMapId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ProjectId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? CompanyId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ContactId = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? Data = null,
        global::System.Func<CustomFieldData, T?>? selector = null)
    {
        // Projects the CustomFieldData the server returned for the add.
        if (__AddCustomFieldData is not null)
            return selector!.Invoke(__AddCustomFieldData);
        
        return default;
    }

    /// <summary>
    /// Bound to the addCustomFieldData key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("addCustomFieldData")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public CustomFieldData? __AddCustomFieldData { get; set; }

    /// <summary>
    /// Maps to deleteCustomFieldData, keyed by the Int! Id.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("deleteCustomFieldData")]
    public T? DeleteCustomFieldData<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int Id = default,
        global::System.Func<CustomFieldData, T?>? selector = null)
    {
        // Projects the deleted CustomFieldData as echoed back.
        if (__DeleteCustomFieldData is not null)
            return selector!.Invoke(__DeleteCustomFieldData);
        
        return default;
    }

    [global::System.Text.Json.Serialization.JsonPropertyName("deleteCustomFieldData")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public CustomFieldData? __DeleteCustomFieldData { get; set; }

    /// <summary>
    /// Maps to updateCustomFieldData, keyed by Id. It takes the add's five arguments in the same
    /// order plus a trailing String Status.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("updateCustomFieldData")]
    public T? UpdateCustomFieldData<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int Id = default,
        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? CustomFieldMapId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ProjectId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? CompanyId = null,

        [global::ZeroQL.GraphQLTypeAttribute("Int")]
        int? ContactId = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? Data = null,

        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? Status = null,
        global::System.Func<CustomFieldData, T?>? selector = null)
    {
        // Projects the updated CustomFieldData.
        if (__UpdateCustomFieldData is not null)
            return selector!.Invoke(__UpdateCustomFieldData);
        
        return default;
    }

    /// <summary>
    /// Bound to the updateCustomFieldData key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("updateCustomFieldData")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public CustomFieldData? __UpdateCustomFieldData { get; set; }

    /// <summary>
    /// Maps to updateSetting. It is keyed by the Int! CustomerId rather than by a record
    /// identifier, and CustomerCurrency, a String, is the only value it can set. This class has no
    /// add counterpart for settings.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("updateSetting")]
    public T? UpdateSetting<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int CustomerId = default,
        [global::ZeroQL.GraphQLTypeAttribute("String")]
        string? CustomerCurrency = null,
        global::System.Func<Setting, T?>? selector = null)
    {
        // Projects the Setting returned by updateSetting.
        if (__UpdateSetting is not null)
            return selector!.Invoke(__UpdateSetting);
        
        return default;
    }

    /// <summary>
    /// Bound to the updateSetting key.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("updateSetting")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Setting? __UpdateSetting { get; set; }

    /// <summary>
    /// Maps to deleteSetting, which is also keyed by CustomerId and returns the Setting record.
    /// </summary>
    [global::ZeroQL.GraphQLNameAttribute("deleteSetting")]
    public T? DeleteSetting<T>(
        [global::ZeroQL.GraphQLTypeAttribute("Int!")] int CustomerId = default,
        global::System.Func<Setting, T?>? selector = null)
    {
        // Runs the selector when deleteSetting returned an object; otherwise the default below
        // applies.
        if (__DeleteSetting is not null)
            return selector!.Invoke(__DeleteSetting);
        
        return default;
    }

    /// <summary>
    /// Bound to the deleteSetting key, the last response field this class maps.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("deleteSetting")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    public Setting? __DeleteSetting { get; set; }
    #pragma warning restore CS0436                                  // Type conflicts with imported type
    #endregion
    }
}
