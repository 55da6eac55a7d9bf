/*
 * Checks a signed licence lease offline and returns either a valid result carrying its expiry or
 * an invalid result. The token's header is read first, without verifying it, to reject malformed
 * tokens, wrong algorithms and unknown key identifiers early. The key identifier then selects a
 * trusted public key, which is imported and checked as a P-256 key. The token is then fully
 * validated for signature, issuer, audience and lifetime, and finally for its version claim. Every
 * rejection is logged with a short reason.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

namespace SolvoLin.DocuStruct.Licensing;

/// <summary>
/// Validates downloadable DocuStruct signed leases. The embedded keys are public trust roots;
/// no lease signing or gateway secrets are part of this client implementation.
/// </summary>
public partial class TrustService : ITrustService
{
	/// <summary>
	/// The issuer, audience and version must match the token's iss, aud and ver values exactly, or
	/// the lease is rejected.
	/// </summary>
	private const string ISS = "docustruct-license-gateway";
	private const string AUD = "docustruct";
	private const int VER = 1;
	private readonly ILogger<TrustService> _logger;
	private readonly IReadOnlyDictionary<string, string> _pubKeys;
	private readonly JsonWebTokenHandler _jsonWebTokenHandler = new();

	/// <summary>
	/// Initializes a new instance of the <see cref="TrustService"/> class with the embedded public trust roots.
	/// </summary>
	/// <param name="logger">The logger instance.</param>
	public TrustService(ILogger<TrustService> logger)
		: this(new Dictionary<string, string>
		{
			["DocuStructLeaseSigningKey"] = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE5NQwl03VuilwDO7QXQHY4YQ78hd1tREgXZQ5SMIF2tmASGX01rXBaz7vuHIW2aOQcIVkDS2sTzqC5Jwu1NMFGw=="
		}, logger)
	{
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="TrustService"/> class with explicit public trust roots.
	/// </summary>
	/// <param name="publicKeys">The public keys stored by case-sensitive signing key identifier.</param>
	/// <param name="logger">The logger instance.</param>
	public TrustService(IReadOnlyDictionary<string, string> publicKeys, ILogger<TrustService> logger)
	{
		ArgumentNullException.ThrowIfNull(publicKeys);
		ArgumentNullException.ThrowIfNull(logger);
		// Copying into a new ordinal dictionary makes key identifier lookups case-sensitive
		// whatever comparer the caller used. Later changes to the caller's dictionary do not
		// affect this instance.
		_pubKeys = new Dictionary<string, string>(publicKeys, StringComparer.Ordinal);
		_logger = logger;
	}

	/// <inheritdoc/>
	public async Task<LeaseValidationResult> ValidateLeaseAsync(string jwtToken)
	{
		LogValidatingLease();

		// Null, blank and non-JWT strings are rejected here, before any parsing is attempted.
		if (string.IsNullOrWhiteSpace(jwtToken) || !_jsonWebTokenHandler.CanReadToken(jwtToken)) {
			LogLeaseRejected("malformed token");
			return LeaseValidationResult.Invalid();
		}

		JsonWebToken? unverifiedToken;
		// The header is parsed without checking the signature, so Alg and Kid are only used to
		// choose a key and fail early. Trust comes from the validation further down.
		try { unverifiedToken = _jsonWebTokenHandler.ReadJsonWebToken(jwtToken); }
		catch (SecurityTokenException) { LogLeaseRejected("malformed token"); return LeaseValidationResult.Invalid(); }
		catch (ArgumentException) { LogLeaseRejected("malformed token"); return LeaseValidationResult.Invalid(); }
		// Only ES256 is accepted; ValidAlgorithms below enforces the same rule during validation.
		if (unverifiedToken.Alg != SecurityAlgorithms.EcdsaSha256) {
			LogLeaseRejected("unsupported algorithm");
			return LeaseValidationResult.Invalid();
		}

		if (string.IsNullOrEmpty(unverifiedToken.Kid)) {
			LogLeaseRejected("missing key identifier");
			return LeaseValidationResult.Invalid();
		}

		// The lookup is ordinal, so "key1" and "Key1" are different identifiers.
		var pubKey = TryGetPublicKey(unverifiedToken.Kid);
		if (pubKey is null) {
			LogLeaseRejected("untrusted key identifier");
			return LeaseValidationResult.Invalid();
		}

		using var ecDsaKey = ECDsa.Create();
		// A bad Base64 string, or a key that is not P-256, throws instead of returning Invalid. A
		// misconfigured trust root therefore reaches the caller as an exception.
		var pubKeyBytes = Convert.FromBase64String(pubKey);
		ecDsaKey.ImportSubjectPublicKeyInfo(pubKeyBytes, out var bytesRead);
		if (bytesRead != pubKeyBytes.Length || ecDsaKey.ExportParameters(false).Curve.Oid.Value != ECCurve.NamedCurves.nistP256.Oid.Value) {
			throw new InvalidOperationException("The trusted lease signing key must be a P-256 public key.");
		}

		// Signature providers are not cached because the ECDsa instance is disposed when this
		// method returns.
		var key = new ECDsaSecurityKey(ecDsaKey)
		{
			KeyId = unverifiedToken.Kid,
			CryptoProviderFactory = new CryptoProviderFactory { CacheSignatureProviders = false }
		};

		// A zero clock skew means a lease whose exp has passed by even one second is rejected.
		var validationParameters = new TokenValidationParameters
		{
			ValidateIssuerSigningKey = true,
			IssuerSigningKey = key,
			TryAllIssuerSigningKeys = false,
			ValidAlgorithms = new[] { SecurityAlgorithms.EcdsaSha256 },
			ValidateIssuer = true,
			ValidIssuer = ISS,
			ValidateAudience = true,
			ValidAudience = AUD,
			IgnoreTrailingSlashWhenValidatingAudience = false,
			ValidateLifetime = true,
			RequireExpirationTime = true,
			RequireSignedTokens = true,
			ClockSkew = TimeSpan.Zero
		};

		var result = await _jsonWebTokenHandler.ValidateTokenAsync(jwtToken, validationParameters).ConfigureAwait(false);
		if (!result.IsValid) {
			// Only the exception type name is logged, not the message or the token.
			LogLeaseRejected(result.Exception?.GetType().Name ?? "validation failed");
			return LeaseValidationResult.Invalid();
		}

		var validatedToken = result.SecurityToken as JsonWebToken;
		if (validatedToken is null ||
			!validatedToken.TryGetPayloadValue<object?>("ver", out var versionValue) || versionValue is not int version || version != VER) {
			LogLeaseRejected("missing or unsupported version");
			return LeaseValidationResult.Invalid();
		}

		// The expiry reported here comes from the token's exp claim.
		LogLeaseValidated(validatedToken.ValidTo);
		return LeaseValidationResult.Valid(validatedToken.ValidTo);
	}

	private string? TryGetPublicKey(string keyId) => _pubKeys.TryGetValue(keyId, out var publicKey) ? publicKey : null;

	[LoggerMessage(Level = LogLevel.Debug, Message = "Validating license lease")]
	partial void LogValidatingLease();

	[LoggerMessage(Level = LogLevel.Warning, Message = "License lease rejected: {Reason}")]
	partial void LogLeaseRejected(string Reason);

	[LoggerMessage(Level = LogLevel.Debug, Message = "License lease validated; expires at {Expiry}")]
	partial void LogLeaseValidated(DateTime Expiry);
}
