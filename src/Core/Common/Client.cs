namespace SolvoLin.DocuStruct.Core.Common;

/// <summary>
/// Represents a client, which can have multiple projects associated with it.
/// </summary>
public record Client(int Id, string Name, string StreetAddress1, string StreetAddress2, string Suburb, string State, string PostCode, string Country, string Email, Project[] Projects);
