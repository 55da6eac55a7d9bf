/*
 * Code-behind for the shell page: it binds the injected view model and, once the page has loaded,
 * asks that view model to start the application.
 */
using Avalonia.Interactivity;

namespace SolvoLin.DocuStruct.Application;

/// <summary>
/// Root page hosting the application's shell content and top-level view model switching.
/// </summary>
public partial class AppRoot : Core.Common.BasePage<IAppRootViewModel>, IAppRoot
{
	/// <summary>
	/// Initializes a new instance of the <see cref="AppRoot" /> class.
	/// </summary>
	/// <param name="viewModel">The shell view model used to drive the page content.</param>
	public AppRoot(IAppRootViewModel viewModel) : base(viewModel) => InitializeComponent();

	/// <summary>
	/// For the XAML compiler and viewer only: no view model feeds the bindings.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public AppRoot() : base(default!) => InitializeComponent();

	/// <inheritdoc />
	protected override async void OnLoaded(RoutedEventArgs e)
	{
		base.OnLoaded(e);
		// Runs after the base load handling, so start-up messages go out only once the page is in
		// place.
		await DataContext.InitialiseApp();
	}
}
