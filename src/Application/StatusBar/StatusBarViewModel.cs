/*
 * Fills a status bar view model from constructor data and from messenger notifications, with a
 * fixed-data twin for designers. The constructor sets the version text once from the Velopack
 * locator and then sets IsActive, after the fields are assigned. After that, state changes only
 * through the two Receive handlers. One turns a successful sync result into local time text and an
 * icon. The other swaps the provider and loads its bitmap through the resources service. Dispose
 * clears IsActive again. The stub recomputes its fixed values on every read, with no messenger
 * input.
 */
using System.Diagnostics.CodeAnalysis;

using Avalonia.Media.Imaging;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;

using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.Core.Helpers;
using SolvoLin.DocuStruct.JobSync;
using SolvoLin.DocuStruct.JobSync.Providers;

using FluentIcons.Common;

using Velopack.Locators;

namespace SolvoLin.DocuStruct.Application.StatusBar;

/// <summary>
/// Represents the view model for the status bar, which displays information about application version, last
/// synchronization time, and provider status.
/// </summary>
public partial class StatusBarViewModel : BaseViewModel, IStatusBarViewModel, IRecipient<JobSyncCompletedMessage>, IRecipient<PropertyChangedMessage<IJobSyncProviderDetails>>
{
	/// <summary>
	/// The only use is loading the provider bitmap when the active provider changes, so the
	/// constructor's two uses of its other dependencies leave no reference to them.
	/// </summary>
	private readonly IResourcesService _resourcesService;

	/// <summary>
	/// Initializes a new instance of the StatusBarViewModel class and activates it for message reception.
	/// </summary>
	/// <param name="messenger">The messenger service used for inter-viewmodel communication. Cannot be null.</param>
	/// <param name="resourcesService">The resources service used to load assets such as icons and images. Cannot be null.</param>
	/// <param name="locator">The Velopack locator service used to determine the current application version. Cannot be null.</param>
	public StatusBarViewModel(
		IMessenger messenger,
		IResourcesService resourcesService,
		IVelopackLocator locator) : base(messenger)
	{
		_resourcesService = resourcesService;
		// An installed version 1.2.3 gives "v1.2.3". When no installed version is reported, the
		// null-conditional yields null and the text falls back to "vX.X.X". It is computed once,
		// so later updates never change it.
		AppVersion = "v" + (locator.CurrentlyInstalledVersion?.Version.ToString() ?? "X.X.X");
		// Set last, after _resourcesService and AppVersion are assigned.
		IsActive = true;
	}

	/// <summary>
	/// Gets the formatted application version string, prefixed with 'v'.
	/// </summary>
	/// <remarks>
	/// If the current version cannot be determined, a default value of "vX.X.X" is returned.
	/// </remarks>
	public string AppVersion { get; init; }

	/// <summary>
	/// Gets the formatted date and time string representing the last sync operation.
	/// </summary>
	/// <remarks>
	/// The value is displayed in the local time zone.
	/// </remarks>
	[ObservableProperty]
	public partial string? LastSync { get; set; }

	/// <summary>
	/// Gets or sets the symbol key for the icon in the status bar.
	/// </summary>
	[ObservableProperty]
	public partial Symbol LastSyncIcon { get; set; } = Symbol.QuestionCircle;

	/// <summary>
	/// Gets or sets the active provider for job synchronization.
	/// </summary>
	[ObservableProperty]
	public partial IJobSyncProviderDetails ActiveProvider { get; set; } = new NoJobSyncProvider();

	/// <summary>
	/// Gets or sets the bitmap icon representing the current provider.
	/// </summary>
	[ObservableProperty]
	public partial Bitmap? ProviderIcon { get; set; }

	/// <summary>
	/// Receives a completed job synchronization message and updates the last sync time if the job was successful.
	/// </summary>
	/// <remarks>
	/// This method only updates the sync time when the job completed successfully. If the outcome
	/// indicates a failure, no action is taken.
	/// </remarks>
	/// <param name="message">The message containing details about the completed job synchronization, including the outcome and sync time.</param>
	public void Receive(JobSyncCompletedMessage message)
	{
		// Any other outcome returns without touching LastSync or LastSyncIcon, so the display
		// keeps the previous successful sync.
		if (message.Outcome == Outcome.Succeeded)
		{
			// SyncTime is converted to local time and formatted with the current culture's short
			// date and time pattern "g". A null SyncTime sets LastSync to null rather than leaving
			// the old text.
			LastSync = message.SyncTime?.ToLocalTime().ToString("g");
			// Keyed on the same null check as the text, so a success with no time shows the
			// question icon beside empty text. Only a present time earns the checkmark.
			LastSyncIcon = message.SyncTime is null ? Symbol.QuestionCircle : Symbol.Checkmark;
		}
	}

	/// <summary>
	/// Handles notifications that a property value has changed for a job synchronization provider.
	/// </summary>
	/// <remarks>
	/// This method responds to property change messages from the job sync service, updating the active provider and
	/// loading its icon when the ActiveProvider property changes. Only property changes with a different
	/// provider name are processed.
	/// </remarks>
	/// <param name="message">
	/// The message containing the property change information. The message must specify "ActiveProvider" as the property
	/// name, be sent by an IJobSyncService, and provide a new provider with a name different from the current active
	/// provider.
	/// </param>
	public void Receive(PropertyChangedMessage<IJobSyncProviderDetails> message)
	{
		// Three conditions must all hold: the property name is ActiveProvider, the sender is an
		// IJobSyncService, and the Name differs from the current provider's. Providers are
		// compared by Name, not by reference. A new object with an equal Name is ignored. Because
		// the field starts as a NoJobSyncProvider, a first message naming that same provider is
		// skipped and ProviderIcon stays null.
		if (message is { PropertyName: nameof(IJobSyncService.ActiveProvider), Sender: IJobSyncService } && message.NewValue.Name != ActiveProvider.Name)
		{
			// Assigned before loading so the icon path below is built from the new provider's
			// Icon.
			ActiveProvider = message.NewValue;
			// The path is the fixed folder plus the provider's Icon value. For example, an Icon of
			// "x.png" gives "Resources/Assets/Providers/x.png". Each accepted change loads a fresh
			// bitmap.
			ProviderIcon = _resourcesService.LoadBitmap("Resources/Assets/Providers/" + ActiveProvider.Icon);
		}
	}

	/// <summary>
	/// Releases all resources used by the current object.
	/// </summary>
	/// <remarks>
	/// Call this method when you are finished using the object to release resources and allow the garbage
	/// collector to reclaim memory. After calling Dispose, the object should not be used.
	/// </remarks>
	public void Dispose()
	{
		// Clearing IsActive reverses the constructor's activation, so the handlers above are not
		// meant to run after disposal.
		IsActive = false;
		// The class declares no finalizer here. This only tells the runtime not to finalize the
		// instance.
		GC.SuppressFinalize(this);
	}
}

/// <summary>
/// Provides a design-time stub implementation of the StatusBarViewModel interface for use in XAML designers and unit
/// tests.
/// </summary>
/// <remarks>
/// This class is intended for scenarios where a fully functional status bar view model is not required. It is
/// excluded from code coverage and provides mock data for properties such as version, last sync, and provider
/// information. Use this stub to enable UI design and testing without depending on real backend services.
/// </remarks>
[ExcludeFromCodeCoverage]
public partial class StatusBarViewModelStub : BaseViewModel, IStatusBarViewModel
{
	/// <summary>
	/// Initializes a new instance of the StatusBarViewModelStub class.
	/// </summary>
	/// <remarks>
	/// This constructor is intended for testing or stub scenarios. For
	/// production use, construct StatusBarViewModel with required dependencies.
	/// </remarks>
	public StatusBarViewModelStub() : base(WeakReferenceMessenger.Default)
	{ }

	/// <summary>
	/// Gets the date and time of the last synchronization in local time, formatted as 'g'.
	/// </summary>
	public string LastSync => DateTime.Now.ToString("g");

	/// <summary>
	/// Gets the active job synchronization provider used for executing job sync operations.
	/// </summary>
	public IJobSyncProviderDetails ActiveProvider => new NoJobSyncProvider();

	/// <summary>
	/// Gets the bitmap image of the current provider's icon.
	/// </summary>
	public Bitmap ProviderIcon => new(Avalonia.Platform.AssetLoader.Open(new Uri("avares://SolvoLin.DocuStruct/Resources/Assets/Providers/" + ActiveProvider.Icon)));

	/// <summary>
	/// Gets the symbol key representing the icon for the <see cref="LastSync"/> property.
	/// </summary>
	public Symbol LastSyncIcon => Symbol.QuestionCircle;

	/// <summary>
	/// Gets the formatted application version string, prefixed with 'v'.
	/// </summary>
	public string AppVersion => "v1.0.0";

	/// <summary>
	/// Releases all resources used by the StatusBarViewModelStub instance.
	/// </summary>
	public void Dispose() => GC.SuppressFinalize(this);
}
