/*
 * Stand-in for the licence gateway: a local server that answers every POST leases the way a
 * refusing gateway does, with HTTP 403 and {"error":"license_denied"}. It never grants a lease.
 * Start it with: dotnet run --project stubs/LicenseGateway --urls http://127.0.0.1:5080
 */
var app = WebApplication.CreateBuilder(args).Build();
app.MapPost("/v1/leases", () => Results.Json(new { error = "license_denied" }, statusCode: StatusCodes.Status403Forbidden));
app.Run();
