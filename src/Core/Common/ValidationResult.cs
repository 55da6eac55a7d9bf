/*
 * Carries the outcome of a validation as a pass flag plus a read-only collection of messages. The
 * constructor is private, so instances come only from Success, which gives a valid result with no
 * messages, or from the two Fail overloads, which give an invalid result holding the supplied
 * messages.
 */
namespace SolvoLin.DocuStruct.Core.Common;

/// <summary>
/// Represents the outcome of validating an object against its business or request rules.
/// </summary>
public record ValidationResult
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationResult"/> record.
    /// </summary>
    /// <param name="isValid">Indicates whether the validated object passed all validation rules.</param>
    /// <param name="validationErrors">The validation messages that describe any failures.</param>
    private ValidationResult(bool isValid, string[] validationErrors)
    {
        // The flag is stored as given and not derived from the messages, so Fail called with no
        // arguments still yields an invalid result with an empty collection.
        IsValid = isValid;
        // The IEnumerable overload of Fail spreads its input into a new array first, so later
        // changes to the source sequence do not reach this result.
        ValidationErrors = validationErrors;
    }

    /// <summary>
    /// Indicates whether the validated object passed all validation rules.
    /// </summary>
    public bool IsValid { get; init; }

    /// <summary>
    /// The validation messages that describe any failures.
    /// </summary>
    public IReadOnlyCollection<string> ValidationErrors { get; init; }

    /// <summary>
    /// Creates a successful validation result with no error messages.
    /// </summary>
    /// <returns>A <see cref="ValidationResult"/> representing a successful validation outcome.</returns>
    public static ValidationResult Success() => new(true, []);

    /// <summary>
    /// Creates a failed validation result with the provided error messages.
    /// </summary>
    /// <param name="errors">The validation messages to include in the result.</param>
    /// <returns>A <see cref="ValidationResult"/> representing a failed validation outcome.</returns>
    public static ValidationResult Fail(params string[] errors) => new(false, errors);

    /// <summary>
    /// Creates a failed validation result with the provided error messages.
    /// </summary>
    /// <param name="errors">The validation messages to include in the result.</param>
    /// <returns>A <see cref="ValidationResult"/> representing a failed validation outcome.</returns>
    public static ValidationResult Fail(IEnumerable<string> errors) => new(false, [.. errors]);
}
