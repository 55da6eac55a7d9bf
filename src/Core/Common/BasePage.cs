/*
 * A base page that takes its view model in the constructor and exposes it as a typed DataContext.
 */
using Avalonia.Controls;

namespace SolvoLin.DocuStruct.Core.Common;

public abstract class BasePage<TViewModel> : UserControl
	where TViewModel : IBaseViewModel
{
	protected BasePage(TViewModel viewModel)
	{
		base.DataContext = viewModel;
	}

	protected new TViewModel DataContext => (TViewModel)base.DataContext!;
}
