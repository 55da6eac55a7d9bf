/*
 * A button whose content is a horizontal stack with a Fluent symbol icon followed by a label,
 * built once in the constructor. The three styled properties are copied into the child controls
 * whenever they change, and the button takes on the standard Button theme.
 */
using Avalonia;
using Avalonia.Controls;
using FluentIcons.Avalonia;
using FluentIcons.Common;
using Button = Avalonia.Controls.Button;

namespace SolvoLin.DocuStruct.Core.Controls;

public class IconButton : Button
{
	public static readonly StyledProperty<Symbol> IconSymbolProperty =
		AvaloniaProperty.Register<IconButton, Symbol>(nameof(IconSymbol));

	public static readonly StyledProperty<IconVariant> IconVariantProperty =
		AvaloniaProperty.Register<IconButton, IconVariant>(nameof(IconVariant));

	public static readonly StyledProperty<object?> TextProperty =
		AvaloniaProperty.Register<IconButton, object?>(nameof(Text));

	private readonly StackPanel _stackPanel;
	private readonly SymbolIcon _icon;
	private readonly Label _label;

	public IconButton()
	{
		_label = new Label();
		_icon = new SymbolIcon();
		_stackPanel = new StackPanel
		{
			Orientation = Avalonia.Layout.Orientation.Horizontal,
			Spacing = 5,
			HorizontalAlignment = Avalonia.Layout.HorizontalAlignment.Center,
		};
		_stackPanel.Children.Add(_icon);
		_stackPanel.Children.Add(_label);
		// The stack panel becomes the button's content, so assigning Content later would remove
		// the icon and label.
		Content = _stackPanel;
		Padding = new(10);
	}

	/// <summary>
	/// Makes the control look up Button styles and themes instead of ones keyed to IconButton.
	/// </summary>
	protected override Type StyleKeyOverride => typeof(Button);

	public Symbol IconSymbol
	{
		get => GetValue(IconSymbolProperty);
		set
		{
			_icon.Symbol = value;
			SetValue(IconSymbolProperty, value);
		}
	}

	public IconVariant IconVariant
	{
		get => GetValue(IconVariantProperty);
		set
		{
			_icon.IconVariant = value;
			SetValue(IconVariantProperty, value);
		}
	}

	public object? Text
	{
		get => GetValue(TextProperty);
		set
		{
			_label.Content = value;
			SetValue(TextProperty, value);
		}
	}

	protected override void OnPropertyChanged(AvaloniaPropertyChangedEventArgs change)
	{
		base.OnPropertyChanged(change);

		if (change.Property == IconSymbolProperty ||
			change.Property == IconVariantProperty ||
			change.Property == TextProperty)
		{
			// Copies the value into the child controls, since bindings and styles skip the
			// setters, then asks for a redraw.
			_icon.Symbol = IconSymbol;
			_icon.IconVariant = IconVariant;
			_label.Content = Text;
			InvalidateVisual();
		}
	}
}
