/*
 * Helpers for ZeroQL GraphQL results that hold arrays: skipping null entries, and turning error or
 * empty responses into exceptions.
 */
using ZeroQL;

namespace SolvoLin.DocuStruct.Core.Helpers;

/// <summary>
/// Extensions for ZeroQL
/// </summary>
public static class ZeroQlExtensions
{
	/// <summary>
	/// Returns the data of the result as a non-nullable IEnumerable.
	/// </summary>
	public static IEnumerable<T> DataAsNotNull<T>(this GraphQLResult<T[]> result) => result.Data.Where((x) => x is not null);

	/// <summary>
	/// Validates the response and throws an exception if there are errors or no data.
	/// </summary>
	public static void ValidateResponse<T>(this GraphQLResult<T[]> result, string entityType)
	{
		ArgumentNullException.ThrowIfNull(result);

		var firstPart = "Couldn't get " + entityType;
		string errorsCombined = string.Empty;
		if (result.Errors is not null && result.Errors.Length > 0)
		{
			// A failed HTTP status with a reason phrase takes precedence over GraphQL errors and
			// is thrown as an HttpRequestException carrying the status code.
			if (!result.HttpResponseMessage.IsSuccessStatusCode && !string.IsNullOrWhiteSpace(result.HttpResponseMessage.ReasonPhrase))
			{
				errorsCombined = result.HttpResponseMessage.ReasonPhrase;
				throw new HttpRequestException(firstPart + ": " + errorsCombined, null, result.HttpResponseMessage.StatusCode);
			}

			errorsCombined = string.Join(Environment.NewLine, result.Errors.Select(e => e.Message));
		}
		else if (result.Data is null)
		{
			errorsCombined = "The response contained no data";
		}

		// Any collected message throws an ApplicationException such as "Couldn't get jobs: The
		// response contained no data". A response with data and no errors returns silently.
		if (errorsCombined != string.Empty)
		{
			throw new ApplicationException(firstPart + ": " + errorsCombined);
		}
	}
}
