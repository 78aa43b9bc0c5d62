// Stand-in for the SCA server (/sca) that the device's SCA SDK works with: one keyring per enrolled
// device (made pending when the app registers the device, activated by the SDK), its factors (PIN
// with a wrong-attempt counter that blocks, the device key, the device biometric), transactions
// (registration, update, authentication) and the pending payment requests a merchant creates; plus
// the routes a merchant and an operator use (create a request and read its status, list devices).
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace Backend;

public static class ScaRoutes
{
    const int PinAttempts = 3;
    static readonly string[] Policy = { "PIN_SRP", "DEVICE_ONLY", "FACE_DEVICE" };

    public static void Map(RouteGroupBuilder g, Store store)
    {
        // ---- The SDK's API ----
        g.MapPost("/activations", async (HttpRequest request) =>
        {
            var body = await Api.Body(request);
            lock (store.Gate)
            {
                var keyring = store.Keyrings.Values.FirstOrDefault(k => (string)k["activation_code"] == (string)body["activation_code"] && (string)k["status"] == "pending");
                if (keyring == null)
                    return Fail(404, "registration_failure", "The activation code is unknown or already used.");
                keyring["app_instance"] = AppInstance(request);
                keyring.Remove("activation_code");
                return Results.Json(View(store, NewTransaction(store, keyring, "REGISTRATION", "registration"), request));
            }
        });

        g.MapGet("/transactions/{id}", (HttpRequest request, string id) => OnTransaction(store, request, id, (tx, _) => Results.Json(View(store, tx, request))));

        g.MapPost("/transactions/{id}/factors/{type}", async (HttpRequest request, string id, string type) =>
        {
            var body = await Api.Body(request);
            return OnTransaction(store, request, id, (tx, keyring) =>
            {
                if (!Policy.Contains(type))
                    return Fail(400, "request_validation", $"The factor {type} is not offered.");
                var factor = Factors(keyring)[type]!.AsObject();
                // Once enrolled, factors change only on an update transaction the device key signed;
                // a blocked PIN is set again only after the unlock code (PUK) was proved on it.
                if ((string)tx["type"] != "REGISTRATION")
                {
                    if ((string)tx["type"] != "UPDATE_AF" || !Signed(keyring, tx, (string)body["signature"]))
                        return Fail(403, "unauthorized_operation", "Only the enrolled device changes its factors, on an update transaction.");
                    if (type == "PIN_SRP" && (string)factor["status"] == "BLOCKED" && !Proven(tx, "PUK_SRP"))
                        return Fail(423, "credentials_blocked", "The PIN is blocked: prove the unlock code first.");
                }
                switch (type)
                {
                    case "PIN_SRP":
                        if (string.IsNullOrEmpty((string)body["verifier"]))
                            return Fail(400, "request_validation", "A PIN verifier is required.");
                        factor["verifier"] = (string)body["verifier"];
                        factor["remaining"] = PinAttempts;
                        break;
                    case "DEVICE_ONLY":
                        if (string.IsNullOrEmpty((string)body["public_key"]))
                            return Fail(400, "request_validation", "A device public key is required.");
                        factor["public_key"] = (string)body["public_key"];
                        break;
                }
                factor["status"] = "VALID";
                return Results.Json(View(store, tx, request));
            });
        });

        g.MapPost("/transactions/{id}/activate", (HttpRequest request, string id) => OnTransaction(store, request, id, (tx, keyring) =>
        {
            if ((string)tx["type"] != "REGISTRATION" || (string)keyring["status"] != "pending")
                return Fail(409, "unauthorized_operation", "Only a pending registration can be activated.");
            if (Policy.Take(2).Any(t => (string)Factors(keyring)[t]!["status"] != "VALID"))
                return Fail(409, "registration_failure", "Register the PIN and the device first.");
            // A device enrols once: its earlier keyring gives way.
            foreach (var other in store.Keyrings.Values.Where(k => k != keyring && (string)k["status"] == "active" && (string)k["device_id"] == (string)keyring["device_id"]))
                other["status"] = "replaced";
            keyring["status"] = "active";
            keyring["activated"] = DateTime.UtcNow;
            tx["status"] = "completed";
            return Results.Json(View(store, tx, request));
        }));

        g.MapPost("/transactions/{id}/validate", async (HttpRequest request, string id) =>
        {
            var body = await Api.Body(request);
            return OnTransaction(store, request, id, (tx, keyring) =>
            {
                if ((string)tx["status"] is "cancelled" or "rejected" or "completed" || (DateTime)tx["expires"]! < DateTime.UtcNow)
                    return Fail(404, "transaction_not_found", "The transaction is over.");
                if ((string)keyring["status"] != "active")
                    return Fail(409, "keyring_not_active", "Keyring is not active.");
                if (!Signed(keyring, tx, (string)body["signature"]))
                    return Fail(401, "device_authentication", "The device key did not sign this challenge.");
                var type = (string)body["type"];
                var proof = (string)body["proof"];
                switch (type)
                {
                    case "PIN_SRP":
                        var pin = Factors(keyring)["PIN_SRP"]!.AsObject();
                        if ((string)pin["status"] == "BLOCKED")
                            return Fail(423, "credentials_blocked", "The PIN is blocked.", View(store, tx, request));
                        var expected = Convert.ToBase64String(HMACSHA256.HashData(Convert.FromBase64String((string)pin["verifier"]!), Encoding.UTF8.GetBytes($"{tx["id"]}:{tx["challenge"]}")));
                        if (proof != expected)
                        {
                            var remaining = Math.Max(0, (int)pin["remaining"]! - 1);
                            pin["remaining"] = remaining;
                            if (remaining == 0)
                                pin["status"] = "BLOCKED";
                            return Fail(401, "invalid_credentials", $"Wrong PIN: {remaining} attempts left.", View(store, tx, request));
                        }
                        pin["remaining"] = PinAttempts;
                        break;
                    case "PUK_SRP":
                        // The unlock code the servers sent by SMS (POST /benefits/v1/users/{u}/devices/actions/unlock).
                        if (!store.CheckCode((string)keyring["user"]!, "unlock", proof))
                            return Fail(401, "invalid_credentials", "The unlock code is wrong.", View(store, tx, request));
                        break;
                    default:
                        if ((string)Factors(keyring)[type ?? ""]?["status"] != "VALID")
                            return Fail(401, "invalid_credentials", $"The factor {type} is not registered.", View(store, tx, request));
                        break;
                }
                tx["proven"]!.AsArray().Add(type);
                tx["status"] = (string)tx["source"] == "merchant" ? "approved" : "authenticated";
                return Results.Json(View(store, tx, request));
            });
        });

        g.MapPost("/transactions/{id}/cancel", (HttpRequest request, string id) => OnTransaction(store, request, id, (tx, _) =>
        {
            if ((string)tx["status"] == "pending")
                tx["status"] = (string)tx["source"] == "merchant" ? "rejected" : "cancelled";
            return Results.Json(View(store, tx, request));
        }));

        g.MapPost("/transactions/{id}/factors/{type}/status", async (HttpRequest request, string id, string type) =>
        {
            var body = await Api.Body(request);
            return OnTransaction(store, request, id, (tx, keyring) =>
            {
                if ((string)tx["type"] != "UPDATE_AF" || !Proven(tx, "PIN_SRP") || Factors(keyring)[type] is not JsonObject factor)
                    return Fail(403, "unauthorized_operation", "Prove the PIN on an update transaction first.");
                factor["status"] = (string)body["status"];
                return Results.Json(View(store, tx, request));
            });
        });

        g.MapPost("/keyrings/{k}/update", (HttpRequest request, string k) => OnKeyring(store, request, k, keyring =>
            Results.Json(View(store, NewTransaction(store, keyring, "UPDATE_AF", "update"), request))));

        g.MapGet("/keyrings/{k}/pending", (HttpRequest request, string k) => OnKeyring(store, request, k, keyring =>
            Results.Json(new JsonObject
            {
                ["transactions"] = new JsonArray(store.ScaTransactions.Values
                    .Where(t => (string)t["keyring"] == k && (string)t["source"] == "merchant" && (string)t["status"] == "pending" && (DateTime)t["expires"]! > DateTime.UtcNow)
                    .Select(t => (JsonNode)View(store, t, request)).ToArray())
            })));

        g.MapPost("/push-tokens", async (HttpRequest request) =>
        {
            var body = await Api.Body(request);
            lock (store.Gate)
            {
                foreach (var keyring in store.Keyrings.Values.Where(k => (string)k["app_instance"] == AppInstance(request) && (string)k["status"] == "active"))
                    keyring["push_token"] = (string)body["token"];
            }
            return Results.Json(new JsonObject());
        });

        // ---- A merchant asks the user to approve a payment: the request waits on the user's enrolled device ----
        g.MapPost("/requests", async (HttpRequest request) =>
        {
            var body = await Api.Body(request);
            var user = (string)body["username"];
            lock (store.Gate)
            {
                var keyring = store.Keyrings.Values.Where(k => string.Equals((string)k["user"], user, StringComparison.OrdinalIgnoreCase) && (string)k["status"] == "active")
                    .OrderByDescending(k => (DateTime)k["activated"]!).FirstOrDefault();
                if (keyring == null)
                    return Fail(404, "keyring_not_found", $"{user} has no device enrolled for SCA.");
                if (!decimal.TryParse((string)body["amount"], NumberStyles.Number, CultureInfo.InvariantCulture, out var amount) || amount <= 0)
                    return Fail(400, "request_validation", "A positive amount (e.g. \"25.90\") is required.");
                var currency = ((string)body["currency"] ?? "PEN").ToUpperInvariant();
                var merchant = (string)body["merchant"] ?? "Merchant";
                var tx = NewTransaction(store, keyring, "AUTHENTICATION", "merchant");
                tx["amount"] = amount.ToString(CultureInfo.InvariantCulture);
                tx["currency"] = currency;
                tx["merchant"] = merchant;
                tx["description"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(new JsonObject
                {
                    ["category"] = "payment", ["merchant_name"] = merchant, ["currency_code"] = currency,
                    ["amount"] = decimal.Round(amount * (decimal)Math.Pow(10, Digits(currency))).ToString(CultureInfo.InvariantCulture),
                    ["request_date"] = (DateTime)tx["created"]!, ["expiry_date"] = (DateTime)tx["expires"]!,
                    ["masked_pan"] = (string)body["masked_pan"], ["operation_type"] = "payment", ["source"] = merchant
                }.ToJsonString()));
                var push = new JsonObject
                {
                    ["RequestID"] = (string)tx["id"], ["CID"] = (string)keyring["id"], ["TxnType"] = "AUTHENTICATION",
                    ["Title"] = "Payment to approve", ["Text"] = $"{merchant}: {amount.ToString(CultureInfo.InvariantCulture)} {currency}"
                };
                Console.WriteLine($"[push to {keyring["push_token"] ?? "(no push token)"}] {push.ToJsonString()}");
                // The same push as the Device's action, for the user playing the device.
                var action = "push " + string.Join(" ", push.Select(p => $"{p.Key}=\"{p.Value}\""));
                return Results.Json(new JsonObject { ["request_id"] = (string)tx["id"], ["status"] = "pending", ["device"] = (string)keyring["device_name"], ["push"] = push, ["device_action"] = action });
            }
        });

        g.MapGet("/requests/{id}", (string id) =>
        {
            lock (store.Gate)
                return store.ScaTransactions.TryGetValue(id, out var tx) && (string)tx["source"] == "merchant"
                    ? Results.Json(new JsonObject
                    {
                        ["request_id"] = id, ["status"] = (string)tx["status"], ["merchant"] = (string)tx["merchant"],
                        ["amount"] = (string)tx["amount"], ["currency"] = (string)tx["currency"], ["user"] = (string)store.Keyrings[(string)tx["keyring"]!]["user"]
                    })
                    : Fail(404, "transaction_not_found", "No such request.");
        });

        // ---- The operator's view: the devices enrolled for SCA ----
        g.MapGet("/devices", (string user) =>
        {
            lock (store.Gate)
                return Results.Json(new JsonArray(store.Keyrings.Values
                    .Where(k => user == null || string.Equals((string)k["user"], user, StringComparison.OrdinalIgnoreCase))
                    .Select(k => (JsonNode)new JsonObject
                    {
                        ["keyring"] = (string)k["id"], ["user"] = (string)k["user"], ["device_name"] = (string)k["device_name"],
                        ["status"] = (string)k["status"], ["activated"] = k["activated"]?.DeepClone(), ["push_token"] = (string)k["push_token"],
                        ["factors"] = new JsonObject(Policy.Select(t => KeyValuePair.Create(t, (JsonNode)(string)Factors(k)[t]!["status"])))
                    }).ToArray()));
        });
    }

    /// <summary>A keyring waiting for the device's SDK to present its activation code (sent in the device's binding code).</summary>
    public static JsonObject NewKeyring(Store store, string user, string deviceName, string deviceId)
    {
        var keyring = new JsonObject
        {
            ["id"] = Store.NewId(), ["user"] = user, ["device_name"] = deviceName, ["device_id"] = deviceId,
            ["activation_code"] = Store.NewId()[..16], ["status"] = "pending", ["created"] = DateTime.UtcNow,
            ["factors"] = new JsonObject(Policy.Select(t => KeyValuePair.Create(t, (JsonNode)new JsonObject { ["status"] = "NOT_ENROLED" })))
        };
        store.Keyrings[(string)keyring["id"]!] = keyring;
        return keyring;
    }

    /// <summary>The challenge behind a device verification id: an authentication on the user's device, to answer with its key.</summary>
    public static bool NewChallenge(Store store, string user, string deviceId, string id)
    {
        var keyring = store.Keyrings.Values.Where(k => string.Equals((string)k["user"], user, StringComparison.OrdinalIgnoreCase) && (string)k["status"] == "active")
            .OrderByDescending(k => (string)k["device_id"] == deviceId).ThenByDescending(k => (DateTime)k["activated"]!).FirstOrDefault();
        if (keyring == null)
            return false;
        NewTransaction(store, keyring, "AUTHENTICATION", "challenge", id);
        return true;
    }

    /// <summary>True once the user's device proved a factor on the challenge; the challenge is then used up.</summary>
    public static bool ChallengeAnswered(Store store, string user, string id)
    {
        if (!store.ScaTransactions.TryGetValue(id, out var tx) || (string)tx["source"] != "challenge" || (string)tx["status"] != "authenticated"
            || !string.Equals((string)store.Keyrings[(string)tx["keyring"]!]["user"], user, StringComparison.OrdinalIgnoreCase))
            return false;
        tx["status"] = "completed";
        return true;
    }

    static JsonObject NewTransaction(Store store, JsonObject keyring, string type, string source, string id = null)
    {
        var now = DateTime.UtcNow;
        var tx = new JsonObject
        {
            ["id"] = id ?? Store.NewId(), ["type"] = type, ["source"] = source, ["keyring"] = (string)keyring["id"], ["status"] = "pending",
            ["challenge"] = Convert.ToBase64String(RandomNumberGenerator.GetBytes(16)), ["created"] = now,
            ["expires"] = now.AddMinutes(source == "merchant" ? 15 : 10), ["proven"] = new JsonArray()
        };
        store.ScaTransactions[(string)tx["id"]!] = tx;
        return tx;
    }

    /// <summary>The transaction as the SDK reads it. A registration offers the policy's factors; the others show the keyring's.</summary>
    static JsonObject View(Store store, JsonObject tx, HttpRequest request)
    {
        var keyring = store.Keyrings[(string)tx["keyring"]!];
        var registering = (string)tx["type"] == "REGISTRATION";
        return new JsonObject
        {
            ["id"] = (string)tx["id"], ["type"] = (string)tx["type"], ["keyring"] = (string)keyring["id"],
            ["app_instance"] = (string)keyring["app_instance"], ["server_url"] = $"{Api.BaseUri(request)}/sca/",
            ["description"] = (string)tx["description"], ["challenge"] = (string)tx["challenge"], ["roaming"] = false,
            ["expires"] = new DateTimeOffset((DateTime)tx["expires"]!).ToUnixTimeMilliseconds(),
            ["factors"] = new JsonArray(Policy.Select(t => (JsonNode)new JsonObject
            {
                ["type"] = t, ["status"] = registering ? "VALID" : (string)Factors(keyring)[t]!["status"],
                ["remaining"] = t == "PIN_SRP" ? (int?)Factors(keyring)[t]!["remaining"] ?? PinAttempts : 0,
                ["max"] = t == "PIN_SRP" ? PinAttempts : 0, ["app_instance"] = (string)keyring["app_instance"]
            }).ToArray())
        };
    }

    /// <summary>The minor units of a currency (2 where no culture here names it).</summary>
    static int Digits(string currency) => CultureInfo.GetCultures(CultureTypes.SpecificCultures)
        .Where(c => { try { return new RegionInfo(c.Name).ISOCurrencySymbol == currency; } catch (ArgumentException) { return false; } })
        .Select(c => c.NumberFormat.CurrencyDecimalDigits).DefaultIfEmpty(2).First();

    static JsonObject Factors(JsonObject keyring) => keyring["factors"]!.AsObject();

    static bool Proven(JsonObject tx, string type) => tx["proven"]!.AsArray().Any(p => (string)p == type);

    static string AppInstance(HttpRequest request) => request.Headers["X-App-Instance"].ToString();

    /// <summary>The device key registered on the keyring signed "{transaction id}:{challenge}"; true on a registration while the keyring has no device key yet.</summary>
    static bool Signed(JsonObject keyring, JsonObject tx, string signature)
    {
        var publicKey = (string)Factors(keyring)["DEVICE_ONLY"]!["public_key"];
        if (publicKey == null)
            return (string)tx["type"] == "REGISTRATION";
        if (signature == null)
            return false;
        using var key = ECDsa.Create();
        key.ImportSubjectPublicKeyInfo(Convert.FromBase64String(publicKey), out _);
        return key.VerifyData(Encoding.UTF8.GetBytes($"{tx["id"]}:{tx["challenge"]}"), Convert.FromBase64String(signature), HashAlgorithmName.SHA256);
    }

    static IResult OnTransaction(Store store, HttpRequest request, string id, Func<JsonObject, JsonObject, IResult> action)
    {
        lock (store.Gate)
        {
            if (!store.ScaTransactions.TryGetValue(id, out var tx))
                return Fail(404, "transaction_not_found", "No such transaction.");
            var keyring = store.Keyrings[(string)tx["keyring"]!];
            if ((string)keyring["app_instance"] != AppInstance(request))
                return Fail(403, "app_instance_not_found", "App instance can not be found.");
            return action(tx, keyring);
        }
    }

    static IResult OnKeyring(Store store, HttpRequest request, string id, Func<JsonObject, IResult> action)
    {
        lock (store.Gate)
        {
            if (!store.Keyrings.TryGetValue(id, out var keyring) || (string)keyring["status"] == "replaced")
                return Fail(404, "keyring_not_found", "No such keyring.");
            if ((string)keyring["app_instance"] != AppInstance(request))
                return Fail(403, "app_instance_not_found", "App instance can not be found.");
            if ((string)keyring["status"] != "active")
                return Fail(409, "keyring_not_active", "Keyring is not active.");
            return action(keyring);
        }
    }

    static IResult Fail(int status, string code, string text, JsonObject transaction = null)
    {
        var body = new JsonObject { ["error"] = code, ["error_description"] = text };
        if (transaction != null)
            body["transaction"] = transaction;
        return Results.Json(body, statusCode: status);
    }
}
