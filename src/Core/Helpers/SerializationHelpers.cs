using System.Text.Json;

namespace SolvoLin.DocuStruct.Core.Helpers;

/// <summary>
/// Shared serialization options.
/// </summary>
public static class SerializationHelpers
{
	/// <summary>
	/// Standard <see cref="JsonSerializerOptions"/> for reading and writing indented JSON.
	/// </summary>
	public static JsonSerializerOptions JsonOptions => new() { WriteIndented = true };
}
