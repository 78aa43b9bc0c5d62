// Stand-in for the app's servers on this machine: the OAuth2 authorization server (/auth), the
// benefits and merchant EMV API (/benefits/v1), the SCA server (/sca), the remote configuration
// (/api), Google Places (/places), the web pages the configuration links to (/pages) and the
// issuer's side of the payment networks (/issuer: wallet tokens, contactless payments), on
// ASP.NET Core's own Kestrel. Bind it with --urls http://127.0.0.1:PORT.
using System.Text.Json.Nodes;
using Backend;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();
var store = new Store(Path.Combine(AppContext.BaseDirectory, "seed.json"));

AuthRoutes.Map(app.MapGroup("/auth"), store);
BenefitsRoutes.Map(app.MapGroup("/benefits/v1"), store);
ScaRoutes.Map(app.MapGroup("/sca"), store);
IssuerRoutes.Map(app.MapGroup("/issuer"), store);
ConfigRoutes.Map(app, store);
PageRoutes.Map(app.MapGroup("/pages"), store);

// The users' mailboxes and phones: what the servers sent (activation links, one-time codes).
app.MapGet("/outbox", (string to) =>
{
    lock (store.Gate)
        return Results.Json(new JsonArray(store.Outbox.Where(m => to == null || string.Equals((string)m["to"], to, StringComparison.OrdinalIgnoreCase))
            .Select(m => (JsonNode)m.DeepClone()).ToArray()));
});

app.Run();

/// <summary>The response shapes the app decodes: the meta/data envelope and the ErrorDto.</summary>
public static class Api
{
    static JsonObject Meta(string status) => new() { ["status"] = status, ["messages"] = new JsonArray() };

    public static IResult Ok(JsonNode data = null) =>
        Results.Json(data == null ? new JsonObject { ["meta"] = Meta("success") } : new JsonObject { ["meta"] = Meta("success"), ["data"] = data });

    public static IResult Error(int status, string code, string text) =>
        Results.Json(new JsonObject
        {
            ["error"] = code.ToLowerInvariant(),
            ["error_description"] = text,
            ["meta"] = new JsonObject
            {
                ["status"] = "error",
                ["messages"] = new JsonArray(new JsonObject { ["code"] = code, ["level"] = "error", ["text"] = text })
            }
        }, statusCode: status);

    /// <summary>The OAuth2 error body (RFC 6749 section 5.2).</summary>
    public static IResult OAuthError(int status, string error, string description) =>
        Results.Json(new JsonObject { ["error"] = error, ["error_description"] = description }, statusCode: status);

    /// <summary>The JSON body, its names read as snake_case; an empty object when there is none.</summary>
    public static async Task<JsonObject> Body(HttpRequest request)
    {
        if (request.ContentLength == 0 || request.HasFormContentType)
            return new JsonObject();
        using var reader = new StreamReader(request.Body);
        var text = await reader.ReadToEndAsync();
        if (string.IsNullOrWhiteSpace(text))
            return new JsonObject();
        var node = Store.Snake(JsonNode.Parse(text));
        return node as JsonObject ?? new JsonObject { ["items"] = node };
    }

    public static async Task<IFormCollection> Form(HttpRequest request) =>
        request.HasFormContentType ? await request.ReadFormAsync() : FormCollection.Empty;

    public static string Bearer(HttpRequest request)
    {
        var header = request.Headers.Authorization.ToString();
        return header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? header[7..].Trim() : null;
    }

    public static string BaseUri(HttpRequest request) => $"{request.Scheme}://{request.Host}";

    public static int Int(string value, int fallback) => int.TryParse(value, out var n) && n >= 0 ? n : fallback;

    /// <summary>One page of a list (page_index from 0).</summary>
    public static JsonArray Page(IEnumerable<JsonNode> items, int pageIndex, int pageSize) =>
        new(items.Skip(pageIndex * pageSize).Take(pageSize).Select(i => i?.DeepClone()).ToArray());
}
