namespace SolvoLin.DocuStruct.Core.Messaging;

/// <summary>
/// Abstract base record for event messages
/// </summary>
public abstract record EventMessage;
