// Stand-in for the app's OAuth2 authorization server: login page, authorization code with PKCE (S256),
// tokens whose id token carries the "username" claim, refresh, revocation, and the SCA challenge that
// leads to the high token.
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace Backend;

public static class AuthRoutes
{
    static readonly string[] Carried = { "response_type", "client_id", "scope", "redirect_uri", "state", "nonce", "acr_values", "ui_locales", "code_challenge", "code_challenge_method", "prompt", "display" };

    public static void Map(RouteGroupBuilder auth, Store store)
    {
        auth.MapGet("/connect/authorize", (HttpRequest request) =>
        {
            var query = Carried.ToDictionary(k => k, k => (string)request.Query[k]);
            var invalid = CheckRequest(query);
            if (invalid != null)
                return Results.Text(Page(invalid, query, null), "text/html", statusCode: 400);
            var acr = query["acr_values"] ?? "";
            var dvi = acr.Split(' ', StringSplitOptions.RemoveEmptyEntries).FirstOrDefault(p => p.StartsWith("dvi:"))?[4..];
            if (dvi == null)
                return Results.Text(Page(null, query, null), "text/html");

            // High token: the login token and a challenge that the user's enrolled device answered (its key signed it) stand for the signed-in user.
            lock (store.Gate)
            {
                var session = store.ValidSession(Api.Bearer(request));
                if (session == null)
                    return Api.OAuthError(401, "invalid_token", "The login token is missing, expired or revoked.");
                if (!store.Challenges.Remove(dvi, out var challengedUser) || !string.Equals(challengedUser, session.User, StringComparison.OrdinalIgnoreCase))
                    return Api.OAuthError(400, "invalid_request", "Unknown device verification id.");
                if (!ScaRoutes.ChallengeAnswered(store, session.User, dvi))
                    return Api.OAuthError(400, "invalid_grant", "The user's enrolled device has not answered this challenge.");
                return Redirect(store, query, session.User, true);
            }
        });

        auth.MapPost("/connect/authorize", async (HttpRequest request) =>
        {
            var form = await Api.Form(request);
            var query = Carried.ToDictionary(k => k, k => (string)form[k]);
            var invalid = CheckRequest(query);
            if (invalid != null)
                return Results.Text(Page(invalid, query, null), "text/html", statusCode: 400);
            var email = ((string)form["email"] ?? "").Trim();
            lock (store.Gate)
            {
                var user = store.FindUser(email);
                if (user == null || (string)user["password"] != (string)form["password"])
                    return Results.Text(Page("The e-mail or the password is wrong.", query, email), "text/html");
                if (!(bool)user["active"]!)
                    return Results.Text(Page("This account is not activated yet: follow the link in the e-mail we sent.", query, email), "text/html");
                return Redirect(store, query, (string)user["username"], false);
            }
        });

        auth.MapPost("/connect/token", async (HttpRequest request) =>
        {
            var form = await Api.Form(request);
            var grantType = (string)form["grant_type"];
            var grants = store.Seed["remote_configuration"]!["technical"]!["Authentication"]!["Token"]!;
            lock (store.Gate)
            {
                if (grantType == (string)grants["GrantType"])
                {
                    var code = (string)form["code"];
                    if (code == null || !store.Codes.Remove(code, out var grant) || grant.Expires < DateTime.UtcNow)
                        return Api.OAuthError(400, "invalid_grant", "The authorization code is unknown, used or expired.");
                    var redirectUri = (string)form["redirect_uri"];
                    if (redirectUri != null && redirectUri != grant.RedirectUri)
                        return Api.OAuthError(400, "invalid_grant", "The redirect_uri does not match the authorization request.");
                    var verifier = (string)form["code_verifier"] ?? "";
                    if (Store.Base64Url(SHA256.HashData(Encoding.ASCII.GetBytes(verifier))) != grant.Challenge)
                        return Api.OAuthError(400, "invalid_grant", "The code_verifier does not match the code_challenge.");
                    if (store.FindUser(grant.User) == null)
                        return Api.OAuthError(400, "invalid_grant", "The user no longer exists.");
                    return Results.Json(store.IssueTokens(grant.User, grant.Scope, grant.High));
                }
                if (grantType == (string)grants["RefreshGrantType"])
                {
                    var refresh = (string)form["refresh_token"];
                    if (refresh == null || !store.RefreshTokens.Remove(refresh, out var session) || store.FindUser(session.User) == null)
                        return Api.OAuthError(400, "invalid_grant", "The refresh token is unknown, used or revoked.");
                    return Results.Json(store.IssueTokens(session.User, session.Scope, session.High));
                }
                if (grantType == (string)grants["AutoconnectGrantType"])
                {
                    var session = store.ValidSession((string)form["token"]);
                    if (session == null)
                        return Api.OAuthError(400, "invalid_grant", "The token is missing, expired or revoked.");
                    var target = (string)form["target_id"];
                    var autoconnect = store.Jwt(new JsonObject
                    {
                        ["sub"] = session.User, ["username"] = session.User, ["aud"] = target,
                        ["exp"] = DateTimeOffset.UtcNow.AddMinutes(5).ToUnixTimeSeconds(), ["jti"] = Store.NewId()
                    });
                    return Results.Json(new JsonObject { ["autoconnect_token"] = autoconnect, ["token_type"] = "Bearer", ["expires_in"] = 300 });
                }
                return Api.OAuthError(400, "unsupported_grant_type", $"The grant type '{grantType}' is not supported.");
            }
        });

        auth.MapPost("/connect/revocation", async (HttpRequest request) =>
        {
            var token = (string)(await Api.Form(request))["token"];
            lock (store.Gate)
            {
                if (token != null && !store.Tokens.Remove(token))
                    store.RefreshTokens.Remove(token);
            }
            return Results.Ok();
        });

        auth.MapPost("/connect/challenge", async (HttpRequest request) =>
        {
            var form = await Api.Form(request);
            lock (store.Gate)
            {
                var session = store.ValidSession((string)form["token"]);
                if (session == null)
                    return Api.OAuthError(400, "invalid_token", "The login token is missing, expired or revoked.");
                var id = Store.NewId();
                store.Challenges[id] = session.User;
                // The challenge goes to the user's enrolled device; the app then gets the high token with no further step.
                ScaRoutes.NewChallenge(store, session.User, request.Headers["X-Device-Id"].ToString(), id);
                request.HttpContext.Response.Headers["link"] = $"<{Api.BaseUri(request)}/auth/connect/authorize>; rel=authorize interactive=false";
                return Results.Json(new JsonObject { ["device_verification_id"] = id });
            }
        });
    }

    static string CheckRequest(Dictionary<string, string> query)
    {
        if (query["response_type"] != "code")
            return "unsupported_response_type: only response_type=code is served.";
        if (string.IsNullOrEmpty(query["client_id"]) || string.IsNullOrEmpty(query["redirect_uri"]))
            return "invalid_request: client_id and redirect_uri are required.";
        if (string.IsNullOrEmpty(query["code_challenge"]) || query["code_challenge_method"] != "S256")
            return "invalid_request: a code_challenge with code_challenge_method=S256 is required.";
        return null;
    }

    static IResult Redirect(Store store, Dictionary<string, string> query, string user, bool high)
    {
        var code = Store.NewId();
        var scope = query["scope"] ?? "";
        store.Codes[code] = new Grant(user, query["code_challenge"], query["redirect_uri"], scope, high, DateTime.UtcNow.AddMinutes(5));
        var target = query["redirect_uri"] + (query["redirect_uri"].Contains('?') ? "&" : "?") + "code=" + code;
        if (!string.IsNullOrEmpty(query["state"]))
            target += "&state=" + Uri.EscapeDataString(query["state"]);
        return Results.Redirect(target);
    }

    /// <summary>The plain login page: e-mail and password, the authorization request carried in hidden fields.</summary>
    static string Page(string error, Dictionary<string, string> query, string email)
    {
        var html = new StringBuilder("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Log in</title></head><body><h1>Log in</h1>");
        if (error != null)
            html.Append($"<p class=\"error\">{WebUtility.HtmlEncode(error)}</p>");
        html.Append("<form method=\"post\" action=\"authorize\">");
        foreach (var (key, value) in query.Where(p => p.Value != null))
            html.Append($"<input type=\"hidden\" name=\"{key}\" value=\"{WebUtility.HtmlEncode(value)}\">");
        html.Append($"<label>E-mail <input type=\"email\" name=\"email\" value=\"{WebUtility.HtmlEncode(email ?? "")}\"></label>");
        html.Append("<label>Password <input type=\"password\" name=\"password\"></label>");
        html.Append("<button type=\"submit\">Log in</button></form>");
        // The app asks for the reset link itself: the page hands the user back to it.
        html.Append("<p><a href=\"myveltalixglobal://forgot-password\">Forgot password?</a></p></body></html>");
        return html.ToString();
    }
}
