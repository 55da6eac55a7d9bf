/*
 * Code-behind for the welcome view: passes its view model to BasePage, then builds the controls
 * from the markup.
 */
using CommunityToolkit.Mvvm.Input;
using SolvoLin.DocuStruct.Application.Welcome;
using SolvoLin.DocuStruct.Core.Common;

namespace SolvoLin.DocuStruct.Application.Welcome;

public partial class WelcomePage : BasePage<IWelcomePageViewModel>, IWelcomePage
{
	/// <summary>
	/// The base constructor receives the view model before InitializeComponent runs.
	/// </summary>
	public WelcomePage(IWelcomePageViewModel viewModel)
		: base(viewModel) => InitializeComponent();

	/// <summary>
	/// For the XAML compiler and viewer only: no view model feeds the bindings.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public WelcomePage() : base(default!) => InitializeComponent();
}
