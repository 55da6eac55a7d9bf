/*
 * Reacts to settings-change messages by checking the configured license key and publishing the
 * outcome through CurrentLicense, whose changes are broadcast to other recipients. A blank key
 * clears the license and the stored lease. A changed key is first posted to the gateway, and the
 * returned signed lease is verified by the trust service before it is saved to disk. When the
 * gateway gives no usable answer, a first key falls back to the lease on disk, while a replaced
 * key is marked invalid. An invalid result removes the saved lease.
 */
using System.Net;
using System.Net.Http.Json;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;

using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.Core.Filesystem;
using SolvoLin.DocuStruct.Core.Settings;

using Microsoft.Extensions.Logging;

namespace SolvoLin.DocuStruct.Licensing;

public partial class LicensingService : ObservableRecipient, ILicensingService,
    IRecipient<PropertyChangedMessage<AppSettings>>,
    IDisposable
{
	/// <summary>
	/// The generated CurrentLicense property sends a property-changed message through the messenger
	/// on each change. It starts at the default license until settings arrive.
	/// </summary>
	[ObservableProperty, NotifyPropertyChangedRecipients]
	private License _currentLicense = License.Default();

	private readonly HttpMessageHandler _httpMessageHandler;
	private readonly IFilesystemService _filesystemService;
	private readonly ITrustService _trustService;
	private readonly ILogger<LicensingService> _logger;

	private readonly string _leaseFilePath = "lease.jwt";
	private readonly string _licenseProvider = "payhip";
	private readonly string _licenseDenied = "license_denied";
	/// <summary>
	/// The trailing slash makes the relative "leases" path resolve under this base address instead
	/// of replacing its last segment. The LICENSE_GATEWAY_URI environment variable points it
	/// elsewhere, such as a gateway on this machine.
	/// </summary>
	private readonly Uri _validationGatewayUri = new(Environment.GetEnvironmentVariable("LICENSE_GATEWAY_URI") ?? "https://license.example/v1/");

	public LicensingService(
		IMessenger messenger,
		HttpMessageHandler httpClientHandler,
		IFilesystemService filesystemService,
		ITrustService trustService,
		ILogger<LicensingService> logger)
		: base(messenger)
	{
		_httpMessageHandler = httpClientHandler;
		_filesystemService = filesystemService;
		_trustService = trustService;
		_logger = logger;

		// Activation registers this instance for the settings messages it implements IRecipient
		// for.
		IsActive = true;
	}

	public void Receive(PropertyChangedMessage<AppSettings> message)
	{
		// Not awaited, so the sender is not blocked. The handler catches and logs its own
		// exceptions.
		_ = HandleSettingsChangedAsync(message);
	}

	private async Task HandleSettingsChangedAsync(PropertyChangedMessage<AppSettings> message)
	{
		try
		{
			// A blank key clears the license even if the old key was also blank. An unchanged
			// non-blank key triggers no validation.
			if (string.IsNullOrWhiteSpace(message.NewValue.LicenseSettings.Key))
			{
				LogLicenseNotConfigured();
				CurrentLicense = License.NotConfigured();

				LogDeletingLease();
				await _filesystemService.DeleteLeaseAsync(_leaseFilePath, CancellationToken.None);
			}
			else if(message.OldValue.LicenseSettings.Key != message.NewValue.LicenseSettings.Key)
			{
				// Replacing means the old key was non-blank, as in "A" to "B". Going from blank to
				// "B" counts as a first key and keeps the offline fallback.
				var replacingLicenseKey = !string.IsNullOrWhiteSpace(message.OldValue.LicenseSettings.Key);
				await ValidateLicense(message.NewValue.LicenseSettings.Key, replacingKey: replacingLicenseKey);
			}
		}
		catch (Exception ex)
		{
			// Cancellation, JSON parse errors and exceptions from the filesystem or trust service
			// all end here, and only the exception type name is logged.
			LogUnexpectedSettingsError(ex.GetType().Name);
		}
	}

	private async Task ValidateLicense(string licenseKey, bool replacingKey, CancellationToken cancellationToken = default)
	{
		if (replacingKey)
		{
			LogReplacingLicenseKey();
			// The previous key's state and lease are dropped before the network call, so they are
			// not kept while the new key is checked.
			CurrentLicense = License.Default();

			LogDeletingLease();
			await _filesystemService.DeleteLeaseAsync(_leaseFilePath, cancellationToken);
		}

		var licenseResult = await ValidateLicenseWithGateway(licenseKey, cancellationToken);
		if (licenseResult is null)
		{
			// The lease was just deleted, so an offline check could only fail. The key is marked
			// invalid and not validated instead.
			if (replacingKey)
			{
				licenseResult = License.Invalid(LicenseValidationMethod.NotValidated);
			}
			else
			{
				LogUsingOfflineLease();
				licenseResult = await ValidateLicenseWithOfflineLease(licenseKey, cancellationToken);
			}
		}

		// For a replaced key the lease was already deleted above.
		if (licenseResult?.Status == LicenseStatus.Invalid)
		{
			if (!replacingKey)
			{
				LogDeletingLease();
				await _filesystemService.DeleteLeaseAsync(_leaseFilePath, cancellationToken);
			}

			CurrentLicense = licenseResult;
			LogLicenseValidated(licenseResult.Status, licenseResult.ValidationMethod);
		}
		else if (licenseResult?.Status == LicenseStatus.Valid)
		{
			// Only a lease fresh from the gateway is written. A lease read back from disk is not
			// rewritten.
			if (licenseResult.ValidationMethod == LicenseValidationMethod.Online && licenseResult.LeaseJwt is not null)
			{
				LogSavingLease();
				await _filesystemService.WriteLeaseAsync(licenseResult.LeaseJwt, _leaseFilePath, cancellationToken);
			}

			CurrentLicense = licenseResult;
			LogLicenseValidated(licenseResult.Status, licenseResult.ValidationMethod);
		}
	}

	private async Task<License?> ValidateLicenseWithGateway(string licenseKey, CancellationToken cancellationToken = default)
	{
		LogValidatingWithGateway();

		ValidationGatewayResponse? gatewayResponse = null;
		HttpStatusCode statusCode;
		// disposeHandler false keeps the shared handler usable after this per-call client is
		// disposed.
		using (var httpClient = new HttpClient(_httpMessageHandler, disposeHandler: false)
		{
			BaseAddress = _validationGatewayUri,
		})
		{
			HttpResponseMessage response;
			try
			{
				response = await httpClient.PostAsJsonAsync(
					"leases",
					new ValidationGatewayRequest(_licenseProvider, licenseKey),
					cancellationToken);
			}
			catch (HttpRequestException)
			{
				// Only request failures count as unreachable and lead to the offline fallback. A
				// timeout or cancellation is not caught here.
				LogGatewayUnavailable();
				return null;
			}

			using (response)
			{
				// The body is read inside this block because the response and its content are
				// disposed when it ends.
				statusCode = response.StatusCode;
				if (statusCode == HttpStatusCode.OK || statusCode == HttpStatusCode.Forbidden &&
					response.Content.Headers.ContentType?.MediaType == "application/json")
				{
					gatewayResponse = await response.Content.ReadFromJsonAsync<ValidationGatewayResponse>(cancellationToken);
				}
			}
		}

		// A 200 yields a license only if its lease passes the trust service. A missing or rejected
		// lease returns null, the same as an unreachable gateway.
		if (statusCode == HttpStatusCode.OK)
		{
			if (gatewayResponse is null || string.IsNullOrWhiteSpace(gatewayResponse.lease))
			{
				LogGatewayLeaseMissing();
				return null;
			}

			var leaseResult = await _trustService.ValidateLeaseAsync(gatewayResponse.lease);
			if (leaseResult.VerifiedValid)
			{
				return License.Valid(licenseKey, leaseResult.Expiry!.Value, gatewayResponse.lease, LicenseValidationMethod.Online);
			}

			LogGatewayLeaseRejected();
			return null;
		}

		// Only a 403 carrying the denial code is a definite invalid answer. A 500, or a 403 with
		// another error, is logged and returns null.
		if (statusCode == HttpStatusCode.Forbidden && gatewayResponse?.error == _licenseDenied)
		{
			LogGatewayDenied();
			return License.Invalid(LicenseValidationMethod.Online);
		}

		LogUnexpectedGatewayResponse((int)statusCode);
		return null;
	}

	private async Task<License> ValidateLicenseWithOfflineLease(string licenseKey, CancellationToken cancellationToken = default)
	{
		var offlineLease = await _filesystemService.ReadLeaseAsync(_leaseFilePath, cancellationToken);
		// Without a stored lease the key cannot be confirmed offline.
		if (string.IsNullOrWhiteSpace(offlineLease))
		{
			LogOfflineLeaseMissing();
			return License.Invalid(LicenseValidationMethod.NotValidated);
		}

		var licenseResult = await _trustService.ValidateLeaseAsync(offlineLease);
		// Validity comes from the trust service's check of the stored lease. A valid result
		// carries the current key, the lease's expiry and the lease.
		return licenseResult.VerifiedValid
			? License.Valid(licenseKey, licenseResult.Expiry!.Value, offlineLease, LicenseValidationMethod.OfflineLease)
			: License.Invalid(LicenseValidationMethod.OfflineLease);
	}

	public void Dispose()
	{
		// Deactivating unregisters from the messenger, so later settings changes start no
		// validation.
		IsActive = false;
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// The web serializer defaults keep these lowercase names as the JSON fields, provider and
	/// licenseKey out, and lease and error in.
	/// </summary>
	private record ValidationGatewayRequest(string provider, string licenseKey);
	private record ValidationGatewayResponse(string? lease, string? error);

	/// <summary>
	/// The LoggerMessage source generator implements these partial methods as fixed templates
	/// written to _logger.
	/// </summary>
	[LoggerMessage(Level = LogLevel.Information, Message = "License is not configured")]
	private partial void LogLicenseNotConfigured();

	[LoggerMessage(Level = LogLevel.Information, Message = "Replacing configured license key")]
	private partial void LogReplacingLicenseKey();

	[LoggerMessage(Level = LogLevel.Debug, Message = "Deleting stored license lease")]
	private partial void LogDeletingLease();

	[LoggerMessage(Level = LogLevel.Debug, Message = "Saving validated license lease")]
	private partial void LogSavingLease();

	[LoggerMessage(Level = LogLevel.Debug, Message = "Validating license with gateway")]
	private partial void LogValidatingWithGateway();

	[LoggerMessage(Level = LogLevel.Warning, Message = "License gateway is unreachable")]
	private partial void LogGatewayUnavailable();

	[LoggerMessage(Level = LogLevel.Warning, Message = "License gateway returned unexpected HTTP status {StatusCode}")]
	private partial void LogUnexpectedGatewayResponse(int StatusCode);

	[LoggerMessage(Level = LogLevel.Warning, Message = "License gateway response contained no lease")]
	private partial void LogGatewayLeaseMissing();

	[LoggerMessage(Level = LogLevel.Debug, Message = "License gateway lease was not accepted")]
	private partial void LogGatewayLeaseRejected();

	[LoggerMessage(Level = LogLevel.Information, Message = "License validation was denied by the gateway")]
	private partial void LogGatewayDenied();

	[LoggerMessage(Level = LogLevel.Debug, Message = "Attempting offline license lease validation")]
	private partial void LogUsingOfflineLease();

	[LoggerMessage(Level = LogLevel.Information, Message = "No offline license lease is available")]
	private partial void LogOfflineLeaseMissing();

	[LoggerMessage(Level = LogLevel.Information, Message = "License validation completed with status {Status} using {Method}")]
	private partial void LogLicenseValidated(LicenseStatus Status, LicenseValidationMethod Method);

	[LoggerMessage(Level = LogLevel.Error, Message = "Unexpected error while processing license settings ({ExceptionType})")]
	private partial void LogUnexpectedSettingsError(string ExceptionType);
}
