// Stand-in for the app's servers: their state, kept in memory and started from seed.json
// (users with passwords, cards, operations, referentials, outlets, addresses, remote configuration).
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Backend;

public sealed class Session
{
    public string User;
    public string Scope;
    public bool High;
    public DateTime Expires;
}

public sealed record Grant(string User, string Challenge, string RedirectUri, string Scope, bool High, DateTime Expires);

public sealed class Store
{
    public readonly object Gate = new();
    public readonly JsonObject Seed;
    public readonly Dictionary<string, Grant> Codes = new();
    public readonly Dictionary<string, Session> Tokens = new();
    public readonly Dictionary<string, Session> RefreshTokens = new();
    public readonly Dictionary<string, string> Challenges = new();
    public readonly Dictionary<string, string> Otps = new();
    public readonly List<JsonObject> Outbox = new();
    public readonly Dictionary<string, (string User, string Card, string Action)> Tickets = new();
    public readonly Dictionary<string, JsonObject> PushSubscriptions = new();
    public readonly Dictionary<string, JsonObject> Keyrings = new();
    public readonly Dictionary<string, JsonObject> ScaTransactions = new();
    readonly byte[] _key = RandomNumberGenerator.GetBytes(32);

    public Store(string seedPath) => Seed = JsonNode.Parse(File.ReadAllText(seedPath))!.AsObject();

    public JsonArray Users => Seed["users"]!.AsArray();
    public JsonArray List(string name) => Seed[name]!.AsArray();
    public int TokenLifetime => (int)Seed["token_lifetime_seconds"]!;

    public JsonObject FindUser(string name) =>
        Users.Select(u => u!.AsObject()).FirstOrDefault(u => string.Equals((string)u["username"], name, StringComparison.OrdinalIgnoreCase));

    public static JsonArray Cards(JsonObject user) => user["cards"]!.AsArray();

    public static JsonObject FindCard(JsonObject user, string key) =>
        Cards(user).Select(c => c!.AsObject()).FirstOrDefault(c => $"{c["class"]}-{c["card_ref"]}" == key);

    /// <summary>The card as the API shows it: without its operations, and without digitization details unless asked.</summary>
    public static JsonObject PublicCard(JsonObject card, bool withDigitalization)
    {
        var copy = card.DeepClone().AsObject();
        copy.Remove("operations");
        copy.Remove("pan");
        if (!withDigitalization)
            copy.Remove("digitalization_details");
        return copy;
    }

    /// <summary>True when any user already holds this card (class and ref).</summary>
    public bool IsCardOwned(string cardClass, string cardRef) =>
        Users.Any(u => Cards(u!.AsObject()).Any(c => (string)c!["class"] == cardClass && (string)c["card_ref"] == cardRef));

    /// <summary>The issued card of that reference, named by its class or by the product it holds (the add-card wizard sends the product).</summary>
    public JsonObject FindIssuerCard(string cardClass, string cardRef) =>
        List("issuer_cards").Select(i => i!.AsObject())
            .FirstOrDefault(i => (string)i["card"]!["card_ref"] == cardRef && ((string)i["card"]!["class"] == cardClass
                || i["card"]!["balances"]!.AsArray().Any(b => (string)b!["product_ref"] == cardClass)));

    /// <summary>Sends a one-time code (kept for the purpose) to the user's mailbox or phone; the outbox stands in for both.</summary>
    public string SendCode(string user, string purpose, string to, string channel, string text)
    {
        var code = RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6");
        Otps[$"{user.ToLowerInvariant()}|{purpose}"] = code;
        Send(to, channel, text.Replace("{code}", code));
        return code;
    }

    public void Send(string to, string channel, string text)
    {
        Outbox.Add(new JsonObject { ["to"] = to, ["channel"] = channel, ["text"] = text, ["date"] = DateTime.UtcNow });
        Console.WriteLine($"[{channel} to {to}] {text}");
    }

    /// <summary>Checks a one-time code and uses it up when right.</summary>
    public bool CheckCode(string user, string purpose, string code)
    {
        var key = $"{user.ToLowerInvariant()}|{purpose}";
        if (code == null || !Otps.TryGetValue(key, out var expected) || expected != code)
            return false;
        Otps.Remove(key);
        return true;
    }

    public static string NewId() => Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();

    public static string Base64Url(byte[] bytes) => Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');

    /// <summary>A signed three-part JWT (HS256) with the given claims.</summary>
    public string Jwt(JsonObject claims)
    {
        var head = Base64Url(Encoding.UTF8.GetBytes("{\"alg\":\"HS256\",\"typ\":\"JWT\"}"));
        var body = Base64Url(Encoding.UTF8.GetBytes(claims.ToJsonString()));
        var signature = Base64Url(HMACSHA256.HashData(_key, Encoding.ASCII.GetBytes($"{head}.{body}")));
        return $"{head}.{body}.{signature}";
    }

    /// <summary>Issues an access, id and refresh token for the user, as /connect/token returns them.</summary>
    public JsonObject IssueTokens(string user, string scope, bool high)
    {
        var now = DateTimeOffset.UtcNow;
        var expires = now.AddSeconds(TokenLifetime);
        var claims = new JsonObject
        {
            ["sub"] = user, ["username"] = user, ["scope"] = scope, ["acr"] = high ? "high" : "low",
            ["iat"] = now.ToUnixTimeSeconds(), ["exp"] = expires.ToUnixTimeSeconds(), ["jti"] = NewId()
        };
        var access = Jwt(claims);
        var session = new Session { User = user, Scope = scope, High = high, Expires = expires.UtcDateTime };
        Tokens[access] = session;
        var refresh = NewId();
        RefreshTokens[refresh] = session;
        var idClaims = new JsonObject
        {
            ["sub"] = user, ["username"] = user, ["iat"] = now.ToUnixTimeSeconds(), ["exp"] = expires.ToUnixTimeSeconds()
        };
        return new JsonObject
        {
            ["id_token"] = Jwt(idClaims), ["access_token"] = access, ["expires_in"] = TokenLifetime,
            ["token_type"] = "Bearer", ["refresh_token"] = refresh, ["scope"] = scope
        };
    }

    public Session ValidSession(string accessToken) =>
        accessToken != null && Tokens.TryGetValue(accessToken, out var s) && s.Expires > DateTime.UtcNow && FindUser(s.User) != null ? s : null;

    /// <summary>Ends every token of the user (account deleted or renamed).</summary>
    public void EndSessions(string user)
    {
        foreach (var map in new[] { Tokens, RefreshTokens })
            foreach (var key in map.Where(p => string.Equals(p.Value.User, user, StringComparison.OrdinalIgnoreCase)).Select(p => p.Key).ToList())
                map.Remove(key);
    }

    /// <summary>Request bodies may come with PascalCase or snake_case names: all are read as snake_case.</summary>
    public static JsonNode Snake(JsonNode node)
    {
        switch (node)
        {
            case JsonObject o:
                var result = new JsonObject();
                foreach (var (k, v) in o)
                    result[SnakeName(k)] = v == null ? null : Snake(v.DeepClone());
                return result;
            case JsonArray a:
                return new JsonArray(a.Select(v => v == null ? null : Snake(v.DeepClone())).ToArray());
            default:
                return node;
        }
    }

    static string SnakeName(string name)
    {
        var sb = new StringBuilder();
        for (var i = 0; i < name.Length; i++)
        {
            if (char.IsUpper(name[i]) && i > 0 && name[i - 1] != '_' && !char.IsUpper(name[i - 1]))
                sb.Append('_');
            sb.Append(char.ToLowerInvariant(name[i]));
        }
        return sb.ToString();
    }

    public static JsonSerializerOptions JsonOptions { get; } = new() { PropertyNamingPolicy = null };
}
