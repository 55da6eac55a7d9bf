/*
 * Welcome page state built around a LicenseStatus: display text, icon, hint and a Denied flag,
 * plus async commands that open the website, settings and documentation.
 */
namespace SolvoLin.DocuStruct.Application.Welcome;

using CommunityToolkit.Mvvm.Input;
using SolvoLin.DocuStruct.Core.Common;
using FluentIcons.Common;

public interface IWelcomePageViewModel : IBaseViewModel
{
	public LicenseStatus Status { get; }

	public string StatusText { get; }

	public Symbol StatusIcon { get; }

	public string HintText { get; }

	public bool Denied { get; }

	public IAsyncRelayCommand OpenWebsiteCommand { get; }

	public IAsyncRelayCommand OpenSettingsCommand { get; }

	public IAsyncRelayCommand OpenDocumentationCommand { get; }
}
