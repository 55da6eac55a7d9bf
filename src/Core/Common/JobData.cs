/*
 * Declares the job record and an empty default instance of it.
 */
namespace SolvoLin.DocuStruct.Core.Common;

/// <summary>
/// Represents a data transfer object for job data, encapsulating information about the provider, clients, and
/// synchronization timestamps.
/// </summary>
/// <remarks>The <see cref="JobData"/> record is immutable and provides equality comparison, string representation,
/// and positional parameters for deconstruction.</remarks>
/// <param name="Provider">The name of the provider associated with the job. This string identifies the service or entity providing the job
/// data.</param>
/// <param name="LastSync">The timestamp of the last synchronization, represented as a nullable <see cref="DateTime"/>. A null value
/// indicates that no synchronization has occurred.</param>
/// <param name="Clients">An array of <see cref="Client"/> objects representing the clients associated with the job.</param>
public record JobData(string Provider, DateTime? LastSync, Client[] Clients)
{
	/// <summary>
	/// Default is a property, so each access builds a new instance, with an empty provider, no sync
	/// time and an empty client array.
	/// </summary>
	public static JobData Default => new(string.Empty, null, []);
}
