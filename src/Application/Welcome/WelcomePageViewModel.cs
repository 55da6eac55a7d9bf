/*
 * Shows the current license status on the welcome screen and opens the product website, settings
 * file and bundled help page through the launcher. License messages set Status, and every
 * displayed value is worked out from Status each time it is read. The three switch helpers must
 * therefore stay in step with each other and with Denied.
 */
using Avalonia.Platform.Storage;
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.Core.Filesystem;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using FluentIcons.Common;
using ktsu.Extensions;

namespace SolvoLin.DocuStruct.Application.Welcome;

/// <summary>
/// Provides a view-model for <see cref="WelcomeView"/>.
/// </summary>
public partial class WelcomePageViewModel : BaseViewModel, IWelcomePageViewModel, IRecipient<PropertyChangedMessage<License>>
{
	private readonly ILauncher _launcher;
	private readonly IFilesystemService _filesystemService;

	/// <summary>
	/// The generated Status setter also raises change notifications for the four computed
	/// properties. Without them the view would keep the text, icon and hint of the previous status.
	/// </summary>
	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(StatusText), nameof(StatusIcon), nameof(HintText), nameof(Denied))]
	private LicenseStatus _status;

	/// <summary>
	/// Gets the string version of the license status.
	/// </summary>
	public string StatusText => GetLicenseStatusText();
	public Symbol StatusIcon => GetLicenseStatusIcon();
	public string HintText => GetHintText();
	/// <summary>
	/// Any status other than NotConfigured or Invalid counts as not denied, including the
	/// still-checking default.
	/// </summary>
	public bool Denied => Status == LicenseStatus.NotConfigured || Status == LicenseStatus.Invalid;
	private readonly string _websiteUri = "https://product-site.example";

	/// <summary>
	/// Initializes a new instance of the <see cref="WelcomePageViewModel"/> class.
	/// </summary>
	/// <param name="messenger"></param>
	/// <param name="filesystemService"></param>
	/// <param name="launcher"></param>
	public WelcomePageViewModel(IMessenger messenger, IFilesystemService filesystemService, ILauncher launcher) : base(messenger)
	{
		_filesystemService = filesystemService;
		_launcher = launcher;
		// This is set only after both services are stored, and Dispose switches it back off.
		IsActive = true;
	}

	/// <inheritdoc/>
	public void Receive(PropertyChangedMessage<License> message) => Status = message.NewValue.Status;

	[RelayCommand]
	private async Task OpenWebsiteAsync() => await _launcher.LaunchUriAsync(new Uri(_websiteUri));

	/// <summary>
	/// new Uri needs an absolute path, so AppSettingsPath and AppPath must be absolute for these
	/// commands to launch.
	/// </summary>
	[RelayCommand]
	private async Task OpenSettingsAsync() => await _launcher.LaunchUriAsync(new Uri(_filesystemService.AppSettingsPath));

	[RelayCommand]
	private async Task OpenDocumentationAsync() => await _launcher.LaunchUriAsync(new Uri(Path.Combine(_filesystemService.AppPath, "Documentation", "DocuStruct.html")));

	/// <summary>
	/// The discard arm treats every status beyond the three named ones as a check still in
	/// progress.
	/// </summary>
	private string GetLicenseStatusText() => Status switch
	{
		LicenseStatus.NotConfigured => "License hasn't been configured.",
		LicenseStatus.Invalid => "License is not valid.",
		LicenseStatus.Valid => "License is good!",
		_ => "Checking License...",
	};

	private Symbol GetLicenseStatusIcon() => Status switch
	{
		LicenseStatus.NotConfigured => Symbol.LockClosed,
		LicenseStatus.Invalid => Symbol.Warning,
		LicenseStatus.Valid => Symbol.CheckmarkCircle,
		_ => Symbol.Clock,
	};

	private string GetHintText() => Status switch
	{
		LicenseStatus.NotConfigured => "Let's get you started! Open DocuStruct's settings and add your license key to LicenseSettings > Key. Restart the app for it to take effect.",
		LicenseStatus.Invalid => "The configured license isn't valid. Check your purchase details against the license that's been set in DocuStruct's settings. Restart the app to try again.",
		LicenseStatus.Valid => "Getting ready to start...",
		_ => "Hang tight!",
	};

	/// <inheritdoc/>
	public void Dispose()
	{
		IsActive = false;
		GC.SuppressFinalize(this);
	}
}
