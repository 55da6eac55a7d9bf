namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Text.Json.Serialization;
    using ZeroQL;
    using global::ZeroQL.Internal;
    
    // Type: Project
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    [ExcludeFromCodeCoverage]
    [GraphQLType("Project")]
    public class Project
    {
    	[JsonPropertyName("ProjectId")]
    	[GraphQLName("ProjectId")]
    	public int? ProjectId { get; set; }
    
    	[JsonPropertyName("CompanyId")]
    	[GraphQLName("CompanyId")]
    	public int? CompanyId { get; set; }
    
    	/// <summary>[Array]: Company</summary>
    	[JsonPropertyName("Company")]
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	[Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    	public Company[]? __Company { get; set; }
    	
    	/// <summary>[Array]: Company</summary>
    	[GraphQLName("Company")]
    	public T[]? Company<T>(global::System.Func<Company, T>? selector = null) => __Company?.Select(o => o == null ? default : selector!(o)).ToArray();
    	
    	[JsonPropertyName("ProjectTitle")]
    	[GraphQLName("ProjectTitle")]
    	public string? ProjectTitle { get; set; }
    
    	[JsonPropertyName("ProjectDescription")]
    	[GraphQLName("ProjectDescription")]
    	public string? ProjectDescription { get; set; }
    
    	/// <summary>[Array]: Employees</summary>
    	[JsonPropertyName("Employees")]
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	[Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    	public Employee[]? __Employees { get; set; }
    	
    	/// <summary>[Array]: Employees</summary>
    	[GraphQLName("Employees")]
    	public T[]? Employees<T>(global::System.Func<Employee, T>? selector = null) => __Employees?.Select(o => o == null ? default : selector!(o)).ToArray();
    	
    	/// <summary>[Array]: Costs</summary>
    	[JsonPropertyName("Costs")]
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	[Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    	public Cost[]? __Costs { get; set; }
    	
    	/// <summary>[Array]: Costs</summary>
    	[GraphQLName("Costs")]
    	public T[]? Costs<T>(global::System.Func<Cost, T>? selector = null) => __Costs?.Select(o => o == null ? default : selector!(o)).ToArray();
    	
    	/// <summary>[Array]: TeamRoles</summary>
    	[JsonPropertyName("TeamRoles")]
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	[Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    	public ProjectRolesTeamMap[]? __TeamRoles { get; set; }
    	
    	/// <summary>[Array]: TeamRoles</summary>
    	[GraphQLName("TeamRoles")]
    	public T[]? TeamRoles<T>(global::System.Func<ProjectRolesTeamMap, T>? selector = null) => __TeamRoles?.Select(o => o == null ? default : selector!(o)).ToArray();
    	
    	[JsonPropertyName("ProjectType")]
    	[GraphQLName("ProjectType")]
    	public string? ProjectType { get; set; }
    
    	[JsonPropertyName("ProjectLeadSourceId")]
    	[GraphQLName("ProjectLeadSourceId")]
    	public int? ProjectLeadSourceId { get; set; }
    
    	[JsonPropertyName("ProjectStatus")]
    	[GraphQLName("ProjectStatus")]
    	public string? ProjectStatus { get; set; }
    
    	[JsonPropertyName("ProjectSubStatusId")]
    	[GraphQLName("ProjectSubStatusId")]
    	public string? ProjectSubStatusId { get; set; }
    
    	/// <summary>[Array]: ProjectSubStatus</summary>
    	[JsonPropertyName("ProjectSubStatus")]
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	[Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    	public ProjectStatuses[]? __ProjectSubStatus { get; set; }
    	
    	/// <summary>[Array]: ProjectSubStatus</summary>
    	[GraphQLName("ProjectSubStatus")]
    	public T[]? ProjectSubStatus<T>(global::System.Func<ProjectStatuses, T>? selector = null) => __ProjectSubStatus?.Select(o => o == null ? default : selector!(o)).ToArray();
    	
    	[JsonPropertyName("ProjectValue")]
    	[GraphQLName("ProjectValue")]
    	public double? ProjectValue { get; set; }
    
    	[JsonPropertyName("ProjectJobNumber")]
    	[GraphQLName("ProjectJobNumber")]
    	public string? ProjectJobNumber { get; set; }
    
    	[JsonPropertyName("PONum")]
    	[GraphQLName("PONum")]
    	public string? PONum { get; set; }
    
    	[JsonPropertyName("ProjectAtRisk")]
    	[GraphQLName("ProjectAtRisk")]
    	public int? ProjectAtRisk { get; set; }
    
    	[JsonPropertyName("ProjectIsRetainer")]
    	[GraphQLName("ProjectIsRetainer")]
    	public string? ProjectIsRetainer { get; set; }
    
    	[JsonPropertyName("ProjectRetainerFrequency")]
    	[GraphQLName("ProjectRetainerFrequency")]
    	public int? ProjectRetainerFrequency { get; set; }
    
    	[JsonPropertyName("ProjectRetainerPeriod")]
    	[GraphQLName("ProjectRetainerPeriod")]
    	public string? ProjectRetainerPeriod { get; set; }
    
    	[JsonPropertyName("ProjectColor")]
    	[GraphQLName("ProjectColor")]
    	public string? ProjectColor { get; set; }
    
    	[JsonPropertyName("ProjectRetainerStartDate")]
    	[GraphQLName("ProjectRetainerStartDate")]
    	public DateTimeOffset? ProjectRetainerStartDate { get; set; }
    
    	[JsonPropertyName("CompletedDate")]
    	[GraphQLName("CompletedDate")]
    	public DateTimeOffset? CompletedDate { get; set; }
    
    	[JsonPropertyName("DueDate")]
    	[GraphQLName("DueDate")]
    	public DateTimeOffset? DueDate { get; set; }
    
    	[JsonPropertyName("ProjectStartDate")]
    	[GraphQLName("ProjectStartDate")]
    	public DateTimeOffset? ProjectStartDate { get; set; }
    
    	[JsonPropertyName("ProjectEndDate")]
    	[GraphQLName("ProjectEndDate")]
    	public DateTimeOffset? ProjectEndDate { get; set; }
    
    	[JsonPropertyName("CostOrChargeout")]
    	[GraphQLName("CostOrChargeout")]
    	public string? CostOrChargeout { get; set; }
    
    	[JsonPropertyName("ProjectOrder")]
    	[GraphQLName("ProjectOrder")]
    	public int? ProjectOrder { get; set; }
    
    	/// <summary>[Array]: Time</summary>
    	[JsonPropertyName("Time")]
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	[Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    	public ProjectTime[]? __Time { get; set; }
    	
    	/// <summary>[Array]: Time</summary>
    	[GraphQLName("Time")]
    	public T[]? Time<T>(global::System.Func<ProjectTime, T>? selector = null) => __Time?.Select(o => o == null ? default : selector!(o)).ToArray();
    	
    	/// <summary>[Array]: Note</summary>
    	[JsonPropertyName("Note")]
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	[Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    	public Note[]? __Note { get; set; }
    	
    	/// <summary>[Array]: Note</summary>
    	[GraphQLName("Note")]
    	public T[]? Note<T>(global::System.Func<Note, T>? selector = null) => __Note?.Select(o => o == null ? default : selector!(o)).ToArray();
    	
    	/// <summary>[Array]: CustomFieldData</summary>
    	[JsonPropertyName("CustomFieldData")]
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	[Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    	public CustomFieldData[]? __CustomFieldData { get; set; }
    	
    	/// <summary>[Array]: CustomFieldData</summary>
    	[GraphQLName("CustomFieldData")]
    	public T[]? CustomFieldData<T>(global::System.Func<CustomFieldData, T>? selector = null) => __CustomFieldData?.Select(o => o == null ? default : selector!(o)).ToArray();
    	
    	[JsonPropertyName("Created")]
    	[GraphQLName("Created")]
    	public DateTimeOffset? Created { get; set; }
    
    	[JsonPropertyName("LastUpdated")]
    	[GraphQLName("LastUpdated")]
    	public DateTimeOffset? LastUpdated { get; set; }
    }
    
    // Type: ProjectLeadSources
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    [ExcludeFromCodeCoverage]
    [GraphQLType("ProjectLeadSources")]
    public class ProjectLeadSources
    {
    	[JsonPropertyName("ProjectLeadSourceId")]
    	[GraphQLName("ProjectLeadSourceId")]
    	public int? ProjectLeadSourceId { get; set; }
    
    	[JsonPropertyName("ProjectLeadSource")]
    	[GraphQLName("ProjectLeadSource")]
    	public string? ProjectLeadSource { get; set; }
    
    	[JsonPropertyName("ProjectLeadSourceStatus")]
    	[GraphQLName("ProjectLeadSourceStatus")]
    	public string? ProjectLeadSourceStatus { get; set; }
    }
    
    // Type: ProjectRolesTeamMap
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    [ExcludeFromCodeCoverage]
    [GraphQLType("ProjectRolesTeamMap")]
    public class ProjectRolesTeamMap
    {
    	[JsonPropertyName("Id")]
    	[GraphQLName("Id")]
    	public int? Id { get; set; }
    
    	[JsonPropertyName("EmployeeId")]
    	[GraphQLName("EmployeeId")]
    	public int? EmployeeId { get; set; }
    
    	[JsonPropertyName("ProjectId")]
    	[GraphQLName("ProjectId")]
    	public int? ProjectId { get; set; }
    
    	[JsonPropertyName("ProjectRoleId")]
    	[GraphQLName("ProjectRoleId")]
    	public int? ProjectRoleId { get; set; }
    
    	/// <summary>[Array]: Employee</summary>
    	[JsonPropertyName("Employee")]
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	[Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    	public Employee[]? __Employee { get; set; }
    	
    	/// <summary>[Array]: Employee</summary>
    	[GraphQLName("Employee")]
    	public T[]? Employee<T>(global::System.Func<Employee, T>? selector = null) => __Employee?.Select(o => o == null ? default : selector!(o)).ToArray();
    	
    	/// <summary>[Array]: Role</summary>
    	[JsonPropertyName("Role")]
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	[Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    	public Role[]? __Role { get; set; }
    	
    	/// <summary>[Array]: Role</summary>
    	[GraphQLName("Role")]
    	public T[]? Role<T>(global::System.Func<Role, T>? selector = null) => __Role?.Select(o => o == null ? default : selector!(o)).ToArray();
    	
    	[JsonPropertyName("Deleted")]
    	[GraphQLName("Deleted")]
    	public DateOnly? Deleted { get; set; }
    }
    
    // Type: ProjectStatuses
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    [ExcludeFromCodeCoverage]
    [GraphQLType("ProjectStatuses")]
    public class ProjectStatuses
    {
    	[JsonPropertyName("Id")]
    	[GraphQLName("Id")]
    	public int? Id { get; set; }
    
    	[JsonPropertyName("ParentId")]
    	[GraphQLName("ParentId")]
    	public int? ParentId { get; set; }
    
    	[JsonPropertyName("Name")]
    	[GraphQLName("Name")]
    	public string? Name { get; set; }
    
    	[JsonPropertyName("Slug")]
    	[GraphQLName("Slug")]
    	public string? Slug { get; set; }
    
    	[JsonPropertyName("Editable")]
    	[GraphQLName("Editable")]
    	public string? Editable { get; set; }
    
    	[JsonPropertyName("Order")]
    	[GraphQLName("Order")]
    	public int? Order { get; set; }
    
    	[JsonPropertyName("Status")]
    	[GraphQLName("Status")]
    	public string? Status { get; set; }
    
    	[JsonPropertyName("Created")]
    	[GraphQLName("Created")]
    	public DateTimeOffset? Created { get; set; }
    
    	[JsonPropertyName("LastUpdated")]
    	[GraphQLName("LastUpdated")]
    	public DateTimeOffset? LastUpdated { get; set; }
    }
    
    // Type: ProjectTeamRole
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    [ExcludeFromCodeCoverage]
    [GraphQLType("ProjectTeamRole")]
    public class ProjectTeamRole
    {
    	[JsonPropertyName("Id")]
    	[GraphQLName("Id")]
    	public int? Id { get; set; }
    
    	[JsonPropertyName("EmployeeId")]
    	[GraphQLName("EmployeeId")]
    	public int? EmployeeId { get; set; }
    
    	[JsonPropertyName("ProjectId")]
    	[GraphQLName("ProjectId")]
    	public int? ProjectId { get; set; }
    
    	[JsonPropertyName("ProjectRoleId")]
    	[GraphQLName("ProjectRoleId")]
    	public int? ProjectRoleId { get; set; }
    }
    
    // Type: ProjectTime
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    [ExcludeFromCodeCoverage]
    [GraphQLType("ProjectTime")]
    public class ProjectTime
    {
    	[JsonPropertyName("TimeId")]
    	[GraphQLName("TimeId")]
    	public int? TimeId { get; set; }
    
    	[JsonPropertyName("EmployeeId")]
    	[GraphQLName("EmployeeId")]
    	public int? EmployeeId { get; set; }
    
    	[JsonPropertyName("ProjectId")]
    	[GraphQLName("ProjectId")]
    	public int? ProjectId { get; set; }
    
    	[JsonPropertyName("PaymentId")]
    	[GraphQLName("PaymentId")]
    	public int? PaymentId { get; set; }
    
    	[JsonPropertyName("TaskId")]
    	[GraphQLName("TaskId")]
    	public int? TaskId { get; set; }
    
    	[JsonPropertyName("RateId")]
    	[GraphQLName("RateId")]
    	public int? RateId { get; set; }
    
    	[JsonPropertyName("RateValue")]
    	[GraphQLName("RateValue")]
    	public double? RateValue { get; set; }
    
    	[JsonPropertyName("TimeText")]
    	[GraphQLName("TimeText")]
    	public string? TimeText { get; set; }
    
    	[JsonPropertyName("TimeInSeconds")]
    	[GraphQLName("TimeInSeconds")]
    	public int? TimeInSeconds { get; set; }
    
    	[JsonPropertyName("LoggedForDate")]
    	[GraphQLName("LoggedForDate")]
    	public DateOnly? LoggedForDate { get; set; }
    
    	[JsonPropertyName("TimeStatus")]
    	[GraphQLName("TimeStatus")]
    	public string? TimeStatus { get; set; }
    
    	[JsonPropertyName("Created")]
    	[GraphQLName("Created")]
    	public DateTimeOffset? Created { get; set; }
    
    	[JsonPropertyName("LastUpdated")]
    	[GraphQLName("LastUpdated")]
    	public DateTimeOffset? LastUpdated { get; set; }
    }
    
    // Type: ProjectTypes
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    [ExcludeFromCodeCoverage]
    [GraphQLType("ProjectTypes")]
    public class ProjectTypes
    {
    	[JsonPropertyName("ProjectTypeId")]
    	[GraphQLName("ProjectTypeId")]
    	public int? ProjectTypeId { get; set; }
    
    	[JsonPropertyName("ProjectType")]
    	[GraphQLName("ProjectType")]
    	public string? ProjectType { get; set; }
    
    	[JsonPropertyName("ProjectTypeIdStatus")]
    	[GraphQLName("ProjectTypeIdStatus")]
    	public string? ProjectTypeIdStatus { get; set; }
    }
    
    // Type: PurchaseOrder
    [GeneratedCode("ZeroQL", "8.0.0.0")]
    [ExcludeFromCodeCoverage]
    [GraphQLType("PurchaseOrder")]
    public class PurchaseOrder
    {
    	[JsonPropertyName("InvoiceId")]
    	[GraphQLName("InvoiceId")]
    	public int? InvoiceId { get; set; }
    
    	[JsonPropertyName("InvoiceAutoInc")]
    	[GraphQLName("InvoiceAutoInc")]
    	public int? InvoiceAutoInc { get; set; }
    
    	[JsonPropertyName("InvoicePrefix")]
    	[GraphQLName("InvoicePrefix")]
    	public string? InvoicePrefix { get; set; }
    
    	[JsonPropertyName("InvoiceExternalId")]
    	[GraphQLName("InvoiceExternalId")]
    	public string? InvoiceExternalId { get; set; }
    
    	[JsonPropertyName("InvoiceNumber")]
    	[GraphQLName("InvoiceNumber")]
    	public string? InvoiceNumber { get; set; }
    
    	/// <summary>[Array]: Company</summary>
    	[JsonPropertyName("Company")]
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	[Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    	public Company[]? __Company { get; set; }
    	
    	/// <summary>[Array]: Company</summary>
    	[GraphQLName("Company")]
    	public T[]? Company<T>(global::System.Func<Company, T>? selector = null) => __Company?.Select(o => o == null ? default : selector!(o)).ToArray();
    	
    	/// <summary>[Array]: Project</summary>
    	[JsonPropertyName("Project")]
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	[Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    	public Project[]? __Project { get; set; }
    	
    	/// <summary>[Array]: Project</summary>
    	[GraphQLName("Project")]
    	public T[]? Project<T>(global::System.Func<Project, T>? selector = null) => __Project?.Select(o => o == null ? default : selector!(o)).ToArray();
    	
    	[JsonPropertyName("Description")]
    	[GraphQLName("Description")]
    	public string? Description { get; set; }
    
    	/// <summary>[Array]: InvoiceLines</summary>
    	[JsonPropertyName("InvoiceLines")]
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	[Obsolete("This property is for internal use only. Do not use it directly. It maybe be removed in the future releases.")]
    	public InvoiceLine[]? __InvoiceLines { get; set; }
    	
    	/// <summary>[Array]: InvoiceLines</summary>
    	[GraphQLName("InvoiceLines")]
    	public T[]? InvoiceLines<T>(global::System.Func<InvoiceLine, T>? selector = null) => __InvoiceLines?.Select(o => o == null ? default : selector!(o)).ToArray();
    	
    	[JsonPropertyName("AmountInvoiced")]
    	[GraphQLName("AmountInvoiced")]
    	public double? AmountInvoiced { get; set; }
    
    	[JsonPropertyName("InvoiceTaxPercent")]
    	[GraphQLName("InvoiceTaxPercent")]
    	public double? InvoiceTaxPercent { get; set; }
    
    	[JsonPropertyName("InvoiceTaxMode")]
    	[GraphQLName("InvoiceTaxMode")]
    	public string? InvoiceTaxMode { get; set; }
    
    	[JsonPropertyName("InvoiceTaxName")]
    	[GraphQLName("InvoiceTaxName")]
    	public string? InvoiceTaxName { get; set; }
    
    	[JsonPropertyName("InvoiceDue")]
    	[GraphQLName("InvoiceDue")]
    	public DateTimeOffset? InvoiceDue { get; set; }
    
    	[JsonPropertyName("DateInvoiced")]
    	[GraphQLName("DateInvoiced")]
    	public DateTimeOffset? DateInvoiced { get; set; }
    
    	[JsonPropertyName("DatePaid")]
    	[GraphQLName("DatePaid")]
    	public DateTimeOffset? DatePaid { get; set; }
    
    	[JsonPropertyName("Status")]
    	[GraphQLName("Status")]
    	public string? Status { get; set; }
    
    	[JsonPropertyName("InvoicePurchaseOrder")]
    	[GraphQLName("InvoicePurchaseOrder")]
    	public string? InvoicePurchaseOrder { get; set; }
    
    	[JsonPropertyName("InvoiceFooter")]
    	[GraphQLName("InvoiceFooter")]
    	public string? InvoiceFooter { get; set; }
    }
}
