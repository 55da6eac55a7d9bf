/*
 * Three-way operation result; Succeeded is the zero value, so default(Outcome) is Succeeded, not
 * Failed.
 */
namespace SolvoLin.DocuStruct.Core.Common;

public enum Outcome
{
	Succeeded,
	Failed,
	Cancelled,
}
