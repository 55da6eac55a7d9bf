/*
 * App-wide access to the dependency-injection service container; IApp.cs adds the optional
 * app-level cancellation token.
 */
namespace SolvoLin.DocuStruct.Core.Common;

public partial interface IApp
{
	public IServiceProvider Container { get; }
}
