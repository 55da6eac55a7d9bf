/*
 * Code-behind for the status strip; the main constructor attaches the given view model before
 * loading the markup.
 */
using System.Diagnostics.CodeAnalysis;
using Avalonia.Controls;

namespace SolvoLin.DocuStruct.Application.StatusBar;

public partial class StatusBar : UserControl
{
	public StatusBar(IStatusBarViewModel viewModel)
	{
		DataContext = viewModel;
		InitializeComponent();
	}

	/// <summary>
	/// Leaves DataContext unset, so no view model feeds the bindings.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public StatusBar()
	{
		InitializeComponent();
	}
}
