/*
 * Tests licence checking. CheckKey drives a LicensingService built with its own messenger, a
 * StubHandler in place of the licence gateway, the shared filesystem service and a TrustService.
 * It sends an AppSettings change and collects each License the service broadcasts, until one has a
 * status other than None. TrustServiceTests signs leases with a key made for the run and
 * registered in a TrustService, and changes one token property per case to check each rejection.
 */
using System.Net;
using System.Security.Cryptography;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.Core.Filesystem;
using SolvoLin.DocuStruct.Core.Settings;
using SolvoLin.DocuStruct.Licensing;

namespace SolvoLin.DocuStruct.Tests;

public class LicensingTests
{
	private static string LeasePath => Path.Combine(TestApp.SettingsPath, "lease.jwt");

	/// <summary>
	/// Answers as the licence gateway does when it refuses a key: 403 with license_denied.
	/// </summary>
	private static HttpResponseMessage Denied(HttpRequestMessage _) =>
		new(HttpStatusCode.Forbidden) { Content = new StringContent("""{"error":"license_denied"}""", System.Text.Encoding.UTF8, "application/json") };

	private static HttpResponseMessage Unreachable(HttpRequestMessage _) => throw new HttpRequestException("Connection refused");

	/// <summary>
	/// Sends the settings change through the service's messenger, as SettingsService does, and
	/// returns every licence the service then broadcasts, up to the first settled one.
	/// </summary>
	private static async Task<List<License>> CheckKey(string oldKey, string newKey, Func<HttpRequestMessage, HttpResponseMessage> gateway, string? storedLease = null)
	{
		// The lease file is reset, then written only when the test supplies one, so each case
		// starts from a known lease; values such as stored are not valid tokens.
		var filesystem = TestApp.Get<IFilesystemService>();
		await filesystem.DeleteLeaseAsync("lease.jwt", CancellationToken.None);
		if (storedLease is not null)
		{
			await filesystem.WriteLeaseAsync(storedLease, "lease.jwt", CancellationToken.None);
		}

		// A fresh messenger keeps this service's messages apart from those of the shared App.
		var messenger = new WeakReferenceMessenger();
		using var service = new LicensingService(messenger, new StubHandler(gateway), filesystem, new TrustService(NullLogger<TrustService>.Instance), NullLogger<LicensingService>.Instance);
		List<License> licenses = [];
		TaskCompletionSource settled = new();
		messenger.Register<PropertyChangedMessage<License>>(licenses, (_, m) =>
		{
			Assert.Same(service, m.Sender);
			licenses.Add(m.NewValue);
			// Licences with status None are in-between states, such as the dropped old licence;
			// the first other status ends the wait.
			if (m.NewValue.Status != LicenseStatus.None)
			{
				settled.TrySetResult();
			}
		});

		AppSettings Settings(string key) => AppSettings.Default.WithLicenseSettings(new LicenseSettings(key));
		// Old and new settings differ only in the licence key; the sender is a placeholder object.
		messenger.Send(new PropertyChangedMessage<AppSettings>(new object(), "AppSettings", Settings(oldKey), Settings(newKey)));
		await settled.Task.WaitAsync(TimeSpan.FromSeconds(10));
		return licenses;
	}

	[Fact]
	public Task BlankKeyIsNotConfiguredAndDeletesTheLease() => TestApp.Run(async () =>
	{
		// A key of one space is treated as blank, and the stored lease is removed.
		var licenses = await CheckKey("", " ", Denied, storedLease: "stored");
		Assert.Equal(LicenseStatus.NotConfigured, Assert.Single(licenses).Status);
		// Lets the lease deletion finish in case it completes after the status broadcast.
		await Task.Delay(100);
		Assert.False(File.Exists(LeasePath));
	});

	[Fact]
	public Task KeyDeniedByTheGatewayIsInvalid() => TestApp.Run(async () =>
	{
		HttpRequestMessage? request = null;
		var licenses = await CheckKey("", "KEY-1", r => { request = r; return Denied(r); });
		Assert.Equal(HttpMethod.Post, request!.Method);
		Assert.EndsWith("/leases", request.RequestUri!.ToString());
		var license = Assert.Single(licenses);
		// A refusal from the gateway is an online result, unlike the unreachable cases.
		Assert.Equal((LicenseStatus.Invalid, LicenseValidationMethod.Online), (license.Status, license.ValidationMethod));
	});

	[Fact]
	public Task UnreachableGatewayWithNoStoredLeaseIsInvalid() => TestApp.Run(async () =>
	{
		var license = Assert.Single(await CheckKey("", "KEY-1", Unreachable));
		Assert.Equal((LicenseStatus.Invalid, LicenseValidationMethod.NotValidated), (license.Status, license.ValidationMethod));
	});

	[Fact]
	public Task UnreachableGatewayWithARejectedStoredLeaseIsInvalidAndDeletesIt() => TestApp.Run(async () =>
	{
		// not.a.lease has a token's three dotted parts but fails validation, so the offline check
		// rejects it and the file is deleted.
		var license = Assert.Single(await CheckKey("", "KEY-1", Unreachable, storedLease: "not.a.lease"));
		Assert.Equal((LicenseStatus.Invalid, LicenseValidationMethod.OfflineLease), (license.Status, license.ValidationMethod));
		Assert.False(File.Exists(LeasePath));
	});

	[Fact]
	public Task ReplacedKeyDropsTheOldLicenseAndLeaseBeforeChecking() => TestApp.Run(async () =>
	{
		// A first key would fall back to the stored lease; a replaced one is not validated offline.
		var license = Assert.Single(await CheckKey("KEY-1", "KEY-2", Unreachable, storedLease: "stored"));
		Assert.Equal((LicenseStatus.Invalid, LicenseValidationMethod.NotValidated), (license.Status, license.ValidationMethod));
		Assert.False(File.Exists(LeasePath));
	});

	[Fact]
	public Task ServerErrorFallsBackToTheOfflineLease() => TestApp.Run(async () =>
	{
		// With no stored lease, a 500 gives the same result as an unreachable gateway, not the
		// Online result of a 403.
		var license = Assert.Single(await CheckKey("", "KEY-1", _ => new HttpResponseMessage(HttpStatusCode.InternalServerError)));
		Assert.Equal((LicenseStatus.Invalid, LicenseValidationMethod.NotValidated), (license.Status, license.ValidationMethod));
	});

	/// <summary>
	/// Answers each request synchronously from respond; an exception it throws reaches the service
	/// as a failed send.
	/// </summary>
	private sealed class StubHandler(Func<HttpRequestMessage, HttpResponseMessage> respond) : HttpMessageHandler
	{
		protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) => Task.FromResult(respond(request));
	}
}

public class TrustServiceTests
{
	private const string KeyId = "test-key";
	/// <summary>
	/// One P-256 key per test run, whose public half Trust registers under KeyId.
	/// </summary>
	private static readonly ECDsa SigningKey = ECDsa.Create(ECCurve.NamedCurves.nistP256);

	private static TrustService Trust() => new(
		new Dictionary<string, string> { [KeyId] = Convert.ToBase64String(SigningKey.ExportSubjectPublicKeyInfo()) },
		NullLogger<TrustService>.Instance);

	/// <summary>
	/// The defaults make a valid lease: ES256, the expected issuer and audience, valid from two
	/// days ago for 30 days, with ver 1; each parameter breaks one of these.
	/// </summary>
	private static string Token(
		SecurityKey? key = null,
		string algorithm = SecurityAlgorithms.EcdsaSha256,
		string issuer = "docustruct-license-gateway",
		string audience = "docustruct",
		DateTime? expires = null,
		bool withVersion = true)
	{
		key ??= new ECDsaSecurityKey(SigningKey) { KeyId = KeyId };
		return new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
		{
			Issuer = issuer,
			Audience = audience,
			IssuedAt = DateTime.UtcNow.AddDays(-2),
			NotBefore = DateTime.UtcNow.AddDays(-2),
			Expires = expires ?? DateTime.UtcNow.AddDays(30),
			Claims = withVersion ? new Dictionary<string, object> { ["ver"] = 1 } : null,
			SigningCredentials = new SigningCredentials(key, algorithm),
		});
	}

	[Fact]
	public async Task ValidLeaseGivesItsExpiry()
	{
		DateTime expires = DateTime.UtcNow.AddDays(30);
		var result = await Trust().ValidateLeaseAsync(Token(expires: expires));
		Assert.True(result.VerifiedValid);
		// Compared within a second, as the JWT exp claim holds whole seconds and drops the
		// fraction of expires.
		Assert.Equal(expires, result.Expiry!.Value, TimeSpan.FromSeconds(1));
	}

	[Theory]
	[InlineData("malformed token")]
	[InlineData("wrong algorithm")]
	[InlineData("missing key id")]
	[InlineData("unknown key id")]
	[InlineData("bad signature")]
	[InlineData("wrong issuer")]
	[InlineData("wrong audience")]
	[InlineData("expired")]
	[InlineData("missing ver")]
	public async Task LeaseIsRejected(string fault)
	{
		// Each case breaks one property: an HMAC key under the right key id, a key with no id, an
		// unknown id, another key's signature, or a wrong issuer, audience or expiry, or a missing
		// ver claim.
		string token = fault switch
		{
			"malformed token" => "not-a-token",
			"wrong algorithm" => Token(new SymmetricSecurityKey(RandomNumberGenerator.GetBytes(32)) { KeyId = KeyId }, SecurityAlgorithms.HmacSha256),
			"missing key id" => Token(new ECDsaSecurityKey(SigningKey)),
			"unknown key id" => Token(new ECDsaSecurityKey(SigningKey) { KeyId = "other-key" }),
			"bad signature" => Token(new ECDsaSecurityKey(ECDsa.Create(ECCurve.NamedCurves.nistP256)) { KeyId = KeyId }),
			"wrong issuer" => Token(issuer: "someone-else"),
			"wrong audience" => Token(audience: "another-product"),
			"expired" => Token(expires: DateTime.UtcNow.AddMinutes(-1)),
			_ => Token(withVersion: false),
		};

		var result = await Trust().ValidateLeaseAsync(token);
		Assert.False(result.VerifiedValid);
		Assert.Null(result.Expiry);
	}
}
