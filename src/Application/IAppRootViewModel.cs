/*
 * Root view model contract: the page currently shown and async app startup.
 */
using SolvoLin.DocuStruct.Core.Common;

namespace SolvoLin.DocuStruct.Application;

public interface IAppRootViewModel : IBaseViewModel
{
	public IBaseViewModel CurrentPage { get; }

	public Task InitialiseApp();
}
