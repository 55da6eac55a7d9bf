/*
 * Fuzzy matching over IFuzzyFilterable items or plain strings, and substitution of job details
 * into a format string.
 */
namespace SolvoLin.DocuStruct.Core.Helpers;

using SolvoLin.DocuStruct.Core.Common;

public interface IStringHelpersService
{
	public IEnumerable<T> FuzzyMatch<T>(string search, IEnumerable<T> source) where T : class, IFuzzyFilterable;
	public IEnumerable<string> FuzzyMatch(string search, IEnumerable<string> source);
	public string SubstituteJobDetails(string formatString, FullJobDetails jobDetails);
}
