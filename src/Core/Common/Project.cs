namespace SolvoLin.DocuStruct.Core.Common;

/// <summary>
/// Represents a project for a client, with associated details such as name, job number, description, and custom properties.
/// </summary>
public record Project(int Id, string Name, string JobNumber, string Description, Dictionary<string, string> CustomProperties);
