/*
 * A two-row grid that places a title label in the auto-sized top row and every child added later
 * in the star-sized bottom row, so the content fills the remaining height.
 */
using Avalonia;
using Avalonia.Controls;
using System.Collections.Specialized;

namespace SolvoLin.DocuStruct.Core.Controls;

public class LabelledControl : Grid
{
	public static readonly StyledProperty<object?> TitleProperty =
		AvaloniaProperty.Register<LabelledControl, object?>(nameof(Title));

	private readonly Label _label;

	public LabelledControl()
	{
		RowDefinitions.Add(new RowDefinition(GridLength.Auto));
		RowDefinitions.Add(new RowDefinition(GridLength.Star));
		ColumnDefinitions.Add(new ColumnDefinition());

		_label = new Label();
		Children.Add(_label);
		// ChildrenChanged has already moved the label to row 1 during Add, so this call must come
		// after Add to put it back in row 0.
		SetRow(_label, 0);
	}

	public object? Title
	{
		get => GetValue(TitleProperty);
		set
		{
			_label.Content = value;
			SetValue(TitleProperty, value);
		}
	}

	protected override void OnPropertyChanged(AvaloniaPropertyChangedEventArgs change)
	{
		base.OnPropertyChanged(change);

		if (change.Property == TitleProperty)
		{
			// Bindings and styles skip the setter, so the label is updated here.
			_label.Content = Title;
			InvalidateVisual();
		}
	}

	protected override void ChildrenChanged(object? sender, NotifyCollectionChangedEventArgs e)
	{
		base.ChildrenChanged(sender, e);

		// Only Add actions are handled. Several added children all land in row 1 and overlap.
		if (e.Action == NotifyCollectionChangedAction.Add && e.NewItems is not null)
		{
			foreach (var newControl in e.NewItems)
			{
				if (newControl is Control control)
				{
					SetRow(control, 1);
				}
			}
		}
	}
}
