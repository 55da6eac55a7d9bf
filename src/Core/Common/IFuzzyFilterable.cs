/*
 * Fuzzy-filterable items expose an exact-match string and a flattened searchable string.
 */
namespace SolvoLin.DocuStruct.Core.Common;

public interface IFuzzyFilterable
{
	public string ExactMatch { get; }
	public string FlatSearchable { get; }
}
