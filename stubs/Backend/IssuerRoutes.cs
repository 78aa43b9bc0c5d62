// Stand-in for the card issuer's side of the payment networks (/issuer): the token a wallet's token
// service makes for a card is issued at its digitization (its DPAN and the authentication data);
// the token service tells the issuer when it provisioned that token (then the card lists it) and
// when it deleted it; a contactless terminal's payment with a token (DPAN, amount, currency,
// cryptogram) is authorized on the card behind it, with the card's balance and daily limit, debited
// and recorded as the QR code payments are.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace Backend;

public static class IssuerRoutes
{
    /// <summary>The tokens issued at a digitization and not provisioned yet, by DPAN.</summary>
    static readonly Dictionary<string, (JsonObject Card, string Wallet, string Authentication)> Issued = new();

    public static void Map(RouteGroupBuilder g, Store store)
    {
        // The token service provisioned the token: the card now lists it (once).
        g.MapPost("/tokens", async (HttpRequest request) =>
        {
            var body = await Api.Body(request);
            var dpan = (string)body["dpan_id"];
            lock (store.Gate)
            {
                if (dpan == null || !Issued.TryGetValue(dpan, out var issued) || issued.Authentication != (string)body["authentication_data"])
                    return Api.Error(400, "INVALID_TOKEN", "No token was issued with this DPAN and authentication data.");
                Issued.Remove(dpan);
                issued.Card["digitalization_details"]!.AsArray().Add(new JsonObject
                {
                    ["device_name"] = "Phone", ["device_type"] = "phone", ["token_type"] = "device", ["token_status"] = "active",
                    ["wallet_service_provider"] = issued.Wallet, ["dpan_id"] = dpan, ["fpan_id"] = "FPAN-" + issued.Card["card_ref"]
                });
                return Api.Ok();
            }
        });

        // The token service deleted the token: the card no longer lists it.
        g.MapDelete("/tokens/{dpan}", (string dpan) =>
        {
            lock (store.Gate)
            {
                var found = Token(store, dpan);
                if (found == null)
                    return Api.Error(404, "NOT_FOUND", $"No token {dpan}.");
                found.Value.Card["digitalization_details"]!.AsArray().Remove(found.Value.Detail);
                return Api.Ok();
            }
        });

        // A terminal's payment with a token: amount in minor units, currency as ISO 4217 numeric.
        g.MapPost("/authorizations", async (HttpRequest request) =>
        {
            var body = await Api.Body(request);
            var amount = (double?)body["amount"] ?? 0;
            lock (store.Gate)
            {
                var found = Token(store, (string)body["dpan_id"]);
                if (found == null || string.IsNullOrEmpty((string)body["cryptogram"]))
                    return Api.Ok(new JsonObject { ["result"] = "declined", ["reason"] = "unknown_token" });
                var card = found.Value.Card;
                var balance = card["balances"]!.AsArray().FirstOrDefault();
                if (amount <= 0 || balance == null)
                    return Api.Error(400, "BAD_REQUEST", "The payment has no amount to pay.");
                var reason = BenefitsRoutes.Debit(card, amount, (string)body["merchant_name"] ?? "Contactless payment");
                return Api.Ok(new JsonObject
                {
                    ["result"] = reason == null ? "approved" : "declined", ["reason"] = reason,
                    ["balance"] = (double?)balance["remaining_amount"], ["currency"] = (string)balance["currency"]
                });
            }
        });
    }

    /// <summary>A new token for the card in the wallet: its DPAN (a card number of the card's range) and the authentication data the token service proves it with.</summary>
    public static (string Dpan, string Authentication) Issue(Store store, JsonObject card, string wallet, string nonce)
    {
        var range = new string(((string)card["masked_pan"] ?? "").TakeWhile(char.IsDigit).ToArray());
        string dpan;
        do dpan = range + RandomNumberGenerator.GetInt32(0, 100000000).ToString("D8", CultureInfo.InvariantCulture)
                + RandomNumberGenerator.GetInt32(0, 10000).ToString("D4", CultureInfo.InvariantCulture);
        while (Issued.ContainsKey(dpan) || Token(store, dpan) != null);
        var authentication = Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes($"{card["card_ref"]}|{dpan}|{nonce}")));
        card["digitalization_details"] ??= new JsonArray();
        Issued[dpan] = (card, wallet, authentication);
        return (dpan, authentication);
    }

    /// <summary>The card that lists this provisioned token, with the token's entry.</summary>
    static (JsonObject Card, JsonNode Detail)? Token(Store store, string dpan) =>
        store.Users.SelectMany(u => Store.Cards(u!.AsObject())).Select(c => c!.AsObject())
            .SelectMany(c => (c["digitalization_details"]?.AsArray() ?? new JsonArray()).Where(d => (string)d!["dpan_id"] == dpan).Select(d => ((JsonObject, JsonNode)?)(c, d)))
            .FirstOrDefault();
}
