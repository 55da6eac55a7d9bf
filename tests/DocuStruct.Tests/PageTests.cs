/*
 * Tests the welcome and app-root view models and two custom controls apart from the App's wiring.
 * Each view-model test uses its own WeakReferenceMessenger, so its licence messages reach only the
 * objects under test. LicenseChanged builds the same property-change message the licensing service
 * would send, and the tests check which page and status each licence produces.
 */
using Avalonia.Controls;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using FluentIcons.Common;
using Microsoft.Extensions.Logging.Abstractions;
using SolvoLin.DocuStruct.Application;
using SolvoLin.DocuStruct.Application.Welcome;
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.Core.Controls;
using SolvoLin.DocuStruct.Core.Filesystem;
using SolvoLin.DocuStruct.Licensing;
using SolvoLin.DocuStruct.Main;

namespace SolvoLin.DocuStruct.Tests;

public class PageTests
{
	/// <summary>
	/// The old value is always Default, whatever was sent before.
	/// </summary>
	private static PropertyChangedMessage<License> LicenseChanged(License license) =>
		new(TestApp.Get<ILicensingService>(), nameof(ILicensingService.CurrentLicense), License.Default(), license);

	/// <summary>
	/// The root starts on the welcome page. Sending the same valid licence twice switches to the
	/// main page and confirms only once, and two different invalid states revoke only once.
	/// </summary>
	[Fact]
	public Task AppRootSwitchesPagesWithTheLicence() => TestApp.Run(async () =>
	{
		var messenger = new WeakReferenceMessenger();
		var welcome = TestApp.Get<IWelcomePageViewModel>();
		var main = TestApp.Get<IMainPageViewModel>();
		using var root = new AppRootViewModel(messenger, welcome, main, NullLogger<AppRootViewModel>.Instance);
		int confirmed = 0, revoked = 0;
		messenger.Register<LicenseConfirmedEventMessage>(this, (_, _) => confirmed++);
		messenger.Register<LicenseRevokedEventMessage>(this, (_, _) => revoked++);

		Assert.Same(welcome, root.CurrentPage);
		var valid = License.Valid("KEY-1", DateTime.UtcNow.AddDays(1), null, LicenseValidationMethod.Online);
		messenger.Send(LicenseChanged(valid));
		messenger.Send(LicenseChanged(valid));
		Assert.Same(main, root.CurrentPage);
		Assert.Equal((1, 0), (confirmed, revoked));

		messenger.Send(LicenseChanged(License.Invalid(LicenseValidationMethod.Online)));
		messenger.Send(LicenseChanged(License.NotConfigured()));
		Assert.Same(welcome, root.CurrentPage);
		Assert.Equal((1, 1), (confirmed, revoked));
	});

	/// <summary>
	/// Each row gives a licence, the status text and icon it should show, the start of its hint and
	/// whether access is denied. Only NotConfigured and Invalid deny access.
	/// </summary>
	public static TheoryData<License, string, Symbol, string, bool> Statuses => new()
	{
		{ License.Default(), "Checking License...", Symbol.Clock, "Hang tight!", false },
		{ License.NotConfigured(), "License hasn't been configured.", Symbol.LockClosed, "Let's get you started!", true },
		{ License.Invalid(LicenseValidationMethod.Online), "License is not valid.", Symbol.Warning, "The configured license isn't valid.", true },
		{ License.Valid("KEY-1", DateTime.UtcNow.AddDays(1), null, LicenseValidationMethod.Online), "License is good!", Symbol.CheckmarkCircle, "Getting ready to start...", false },
	};

	[Theory]
	[MemberData(nameof(Statuses))]
	public Task WelcomePageShowsTheLicenceStatus(License license, string text, Symbol icon, string hintStart, bool denied) => TestApp.Run(async () =>
	{
		var messenger = new WeakReferenceMessenger();
		using var welcome = new WelcomePageViewModel(messenger, TestApp.Get<IFilesystemService>(), TestApp.Get<Avalonia.Platform.Storage.ILauncher>());
		// NotConfigured is sent first, so every case arrives as a change from a known state.
		messenger.Send(LicenseChanged(License.NotConfigured()));
		messenger.Send(LicenseChanged(license));
		Assert.Equal((text, icon, denied), (welcome.StatusText, welcome.StatusIcon, welcome.Denied));
		Assert.StartsWith(hintStart, welcome.HintText);
	});

	/// <summary>
	/// Each control builds its children from its styled properties: a Label for the title, and a
	/// StackPanel holding the icon followed by a Label.
	/// </summary>
	[Fact]
	public Task ControlsShowStyledValues() => TestApp.Run(() =>
	{
		var labelled = new LabelledControl();
		labelled.SetValue(LabelledControl.TitleProperty, "Job");
		var button = new IconButton();
		button.SetValue(IconButton.TextProperty, "Go");
		button.SetValue(IconButton.IconSymbolProperty, Symbol.Add);
		button.SetValue(IconButton.IconVariantProperty, IconVariant.Filled);
		var content = ((StackPanel)button.Content!).Children;

		Assert.Equal("Job", ((Label)labelled.Children[0]).Content);
		Assert.Equal((Symbol.Add, IconVariant.Filled, "Go"), (((FluentIcons.Avalonia.SymbolIcon)content[0]).Symbol, ((FluentIcons.Avalonia.SymbolIcon)content[0]).IconVariant, ((Label)content[1]).Content));
		return Task.CompletedTask;
	});
}
