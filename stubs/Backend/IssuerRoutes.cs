// Stand-in for the card issuer's side of the payment networks (/issuer): the token a wallet's token
// service makes for a card is issued at its digitization (its DPAN and the authentication data);
// the token service tells the issuer when it provisioned that token (then the card lists it, and the
// issuer hands the token's key, which the wallet makes its cryptograms with) and when it deleted it;
// a contactless terminal's payment with a token (DPAN, amount, currency, cryptogram, counter) is
// authorized on the card behind it when the issuer's own cryptogram over amount, currency and
// counter matches, the counter is new and the currency is the card's, with the card's balance and
// daily limit, debited and recorded as the QR code payments are.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace Backend;

public static class IssuerRoutes
{
    /// <summary>The tokens issued at a digitization and not provisioned yet, by DPAN.</summary>
    static readonly Dictionary<string, (JsonObject Card, string Wallet, string Authentication)> Issued = new();

    /// <summary>The key of each provisioned token and the counters (ATC) of its cryptograms seen so far, by DPAN.</summary>
    static readonly Dictionary<string, (byte[] Key, HashSet<string> Counters)> Keys = new();

    /// <summary>ISO 4217 numeric codes of the currencies the cards hold.</summary>
    static readonly Dictionary<string, string> Numeric = new() { ["COP"] = "170", ["EUR"] = "978", ["PEN"] = "604", ["USD"] = "840" };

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
                var key = RandomNumberGenerator.GetBytes(32);
                Keys[dpan] = (key, new HashSet<string>());
                return Api.Ok(new JsonObject { ["key"] = Convert.ToBase64String(key) });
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
                Keys.Remove(dpan);
                return Api.Ok();
            }
        });

        // A terminal's payment with a token: amount in minor units, currency as ISO 4217 numeric, counter (atc) in hex.
        g.MapPost("/authorizations", async (HttpRequest request) =>
        {
            var body = await Api.Body(request);
            var amount = (double?)body["amount"] ?? 0;
            lock (store.Gate)
            {
                var dpan = (string)body["dpan_id"];
                var found = Token(store, dpan);
                if (found == null || !Keys.TryGetValue(dpan!, out var token))
                    return Declined("unknown_token");
                var currency = (string)body["currency"] ?? "";
                var atc = ((string)body["atc"] ?? "").ToUpperInvariant();
                var expected = Convert.ToHexString(Cryptogram(token.Key, (long)Math.Round(amount), currency, atc));
                if (!string.Equals(expected, (string)body["cryptogram"], StringComparison.OrdinalIgnoreCase))
                    return Declined("invalid_cryptogram");
                if (!token.Counters.Add(atc))
                    return Declined("reused_atc");
                var card = found.Value.Card;
                var balance = card["balances"]!.AsArray().FirstOrDefault();
                if (balance != null && Numeric.GetValueOrDefault((string)balance["currency"] ?? "") != currency.TrimStart('0'))
                    return Declined("currency_mismatch");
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

    static IResult Declined(string reason) => Api.Ok(new JsonObject { ["result"] = "declined", ["reason"] = reason });

    /// <summary>The application cryptogram the token's key makes over the amount (minor units), the currency (4 BCD digits) and the counter, as the wallet makes it.</summary>
    static byte[] Cryptogram(byte[] key, long amount, string currency, string atc) =>
        HMACSHA256.HashData(key, Encoding.ASCII.GetBytes(string.Create(CultureInfo.InvariantCulture, $"{amount}|{currency.PadLeft(4, '0')}|{atc}")))[..8];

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
