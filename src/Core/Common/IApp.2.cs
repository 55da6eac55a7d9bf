/*
 * App-wide access to the dependency-injection service container and an optional app-level
 * cancellation token.
 */
namespace SolvoLin.DocuStruct.Core.Common;

public interface IApp
{
	public IServiceProvider Container { get; }

	public CancellationToken? AppCancellationToken { get; }
}
