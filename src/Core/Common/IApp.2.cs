/*
 * App-wide access to the dependency-injection service container and an optional app-level
 * cancellation token.
 */
namespace SolvoLin.DocuStruct.Core.Common;

public partial interface IApp
{
	public IServiceProvider Container { get; }
}
