using CommunityToolkit.Mvvm.Messaging.Messages;
using SolvoLin.DocuStruct.Core.Messaging;

namespace SolvoLin.DocuStruct.Application;

/// <summary>
/// Collection request sent when the application is starting up, allowing services to initialise.
/// </summary>
public class AppInitialisingEventMessage : AsyncCollectionRequestMessage<Task>;

/// <summary>
/// Tells the UI the app has initialised its services and is ready to present the UI.
/// </summary>
public record AppInitialisedEventMessage() : EventMessage;

/// <summary>
/// Tells the UI the license validation has completed and the app is ready to present the main UI.
/// </summary>
public record LicenseConfirmedEventMessage() : EventMessage;

/// <summary>
/// Tells the UI the license is no longer valid and the app should present the welcome UI.
/// </summary>
public record LicenseRevokedEventMessage() : EventMessage;
