/*
 * Carries the success or failure of an operation, with an optional message and exception for
 * failures. The private constructor means instances come only from Success and Failure, and
 * Success never sets a message or an exception.
 */
namespace SolvoLin.DocuStruct.Core.Common;

/// <summary>
/// Represents the result of an operation, indicating success or failure, and providing an optional message and exception for additional context.
/// </summary>
public record Result
{
	public readonly Outcome Outcome;
	public readonly string? Message;
	public readonly Exception? Exception;

	/// <summary>
	/// Both flags are computed from Outcome rather than stored, so they cannot disagree with it.
	/// </summary>
	public bool Succeeded => Outcome == Outcome.Succeeded;
	public bool Failed => Outcome == Outcome.Failed;

	private Result(Outcome outcome, string? message = null, Exception? exception = null)
	{
		Outcome = outcome;
		Message = message;
		Exception = exception;
	}

	/// <summary>
	/// Factory method to create a successful result.
	/// </summary>
	public static Result Success() => new(Outcome.Succeeded);

	/// <summary>
	/// Factory method to create a failed result with optional message and exception details.
	/// </summary>
	public static Result Failure(string? message = null, Exception? exception = null) => new(Outcome.Failed, message, exception);
}
