/*
 * Code-behind for the main page's two pickers, both AutoCompleteBox controls. It opens their
 * suggestion list when a picker gets focus or is clicked, but only while nothing is selected. When
 * focus leaves, it moves the caret to the start and closes the list. The inner clear button
 * empties both the selection and the text. One constructor passes the given view model to the base
 * page, and the parameterless one uses a stub.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Input;
using Avalonia.VisualTree;
using SolvoLin.DocuStruct.Core.Common;

namespace SolvoLin.DocuStruct.Main;

/// <summary>
/// The Main page of the app.
/// </summary>
public partial class MainPage : BasePage<IMainPageViewModel>, IMainPage
{
	private void OpenAutocompleteOnFocus( object? sender, FocusChangedEventArgs e )
	{
		// The focus check requires the newly focused element to lie inside this box; otherwise the
		// handler does nothing.
		if ( sender is AutoCompleteBox autocomplete && e.NewFocusedElement is InputElement ie && autocomplete.IsVisualAncestorOf( ie ) )
		{
			popOpen( autocomplete );
		}
	}
	private void OpenAutocompleteOnClick( object? sender, PointerReleasedEventArgs e )
	{
		if ( sender is not AutoCompleteBox autocomplete )
		{
			return;
		}

		popOpen( autocomplete );
	}

	private void MoveCaretToBeginningOnFocusLost( object? sender, FocusChangedEventArgs e )
	{
		if ( sender is not AutoCompleteBox autocomplete )
		{
			return;
		}

		autocomplete.CaretIndex = 0;
		autocomplete.IsDropDownOpen = false;
	}

	private void ClearAutocomplete_Click( object? sender, Avalonia.Interactivity.RoutedEventArgs e )
	{
		if ( sender is not Control control )
		{
			return;
		}

		// The clear button sits inside the box's content, so the box is found by walking up the
		// visual tree.
		AutoCompleteBox? autocomplete = control.FindAncestorOfType<AutoCompleteBox>();
		if ( autocomplete != null )
		{
			autocomplete.SelectedItem = null;
			autocomplete.Text = string.Empty;
		}

		// The inner TextBox is blanked directly as well; SingleOrDefault throws if the template
		// holds more than one.
		TextBox? textBox = autocomplete?
			.GetVisualDescendants()
			.OfType<TextBox>()
			.SingleOrDefault();
		if ( textBox != null )
		{
			textBox.Text = string.Empty;
		}
	}

	private void popOpen( AutoCompleteBox autocomplete )
	{
		// A box that already has a selection is left closed, so only an empty picker opens its
		// list.
		if ( autocomplete.SelectedItem != null )
		{
			return;
		}

		autocomplete.IsDropDownOpen = true;
		// The template's popup is also opened directly; SingleOrDefault throws if there is more
		// than one.
		autocomplete
			.GetVisualDescendants()
			.OfType<Popup>()
			.SingleOrDefault()?
			.Open();
	}

	#region Constructor
	/// <summary>
	/// Initializes a new instance of the <see cref="MainPage" /> class.
	/// </summary>
	/// <param name="vm">The view model.</param>
	public MainPage( IMainPageViewModel vm ) : base( vm )
	{
		InitializeComponent();
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="MainPage" /> class. For the XAML Viewer.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public MainPage() : base( new MainPageViewModelStub() )
	{
		InitializeComponent();
	}
	#endregion
}
