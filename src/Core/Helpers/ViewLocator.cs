/*
 * Builds the page for a view model by resolving it from the application's service container, for
 * any data that implements IBaseViewModel.
 */
using System.Diagnostics.CodeAnalysis;
using Avalonia.Controls;
using Avalonia.Controls.Templates;
using SolvoLin.DocuStruct.Core.Common;
using Microsoft.Extensions.DependencyInjection;

namespace SolvoLin.DocuStruct.Core.Helpers;

/// <summary>
/// Given a view model, returns the corresponding control.
/// The page for the view model's interface must be registered in the service container.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewLocator : IDataTemplate
{
	/// <summary>
	/// Resolves the page registered for the view model's <c>I{TypeName}</c> interface.
	/// </summary>
	/// <exception cref="System.ArgumentNullException">Thrown when <paramref name="vm"/> is null.</exception>
	/// <exception cref="System.InvalidOperationException">Thrown when the view model has no matching interface.</exception>
	public Control Build(object? vm)
	{
		ArgumentNullException.ThrowIfNull(vm);

		Type viewModelType = vm.GetType();
		var viewModelInterface = viewModelType.GetInterface("I" + viewModelType.Name) ?? throw new InvalidOperationException($"Couldn't find interface of type I{viewModelType.Name} on {viewModelType.Name}");
		Type basePageType = typeof(BasePage<>).MakeGenericType(viewModelInterface);
		// GetRequiredService throws when no page is registered for that interface.
		return ((App)Avalonia.Application.Current!).Container.GetRequiredService(basePageType) as Control;
	}

	/// <inheritdoc/>
	public bool Match(object? data) => data is IBaseViewModel;
}
