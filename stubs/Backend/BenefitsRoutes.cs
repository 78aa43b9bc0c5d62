// Stand-in for the app's benefits API and merchant EMV API: accounts, profile, opt-ins, cards,
// balances, operations, add card, outlets, referentials, engagement, devices. Works on the Store.
using System.Globalization;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace Backend;

public static class BenefitsRoutes
{
    static readonly Regex EmailFormat = new(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");
    static readonly Regex PhoneFormat = new(@"^\+?[0-9]{8,15}$");
    static readonly string[] PermanentlyBlocked = { "lost", "stolen", "damaged", "blacklisted" };
    // The mails' links open the app on one of its App Link hosts (https, /app/user/...); the app's own API calls still come here.
    const string AppLinks = "https://dev-userportal.example";
    static readonly string[] ProfileFields = { "greetings", "first_name", "last_name", "birth_date", "phone_number", "identity_document", "home_address", "work_address" };

    public static void Map(RouteGroupBuilder g, Store store)
    {
        // Signed-in routes: the bearer token must be live and belong to the user named in the route.
        IResult As(HttpRequest request, string u, Func<JsonObject, IResult> action)
        {
            lock (store.Gate)
            {
                var session = store.ValidSession(Api.Bearer(request));
                if (session == null)
                    return Api.Error(401, "INVALID_TOKEN", "The access token is missing, expired or revoked.");
                if (!string.Equals(session.User, u, StringComparison.OrdinalIgnoreCase))
                    return Api.Error(403, "FORBIDDEN", "The token does not belong to this user.");
                return action(store.FindUser(session.User));
            }
        }

        IResult OnCard(HttpRequest request, string u, string key, Func<JsonObject, JsonObject, IResult> action) =>
            As(request, u, user => Store.FindCard(user, key) is { } card ? action(user, card) : Api.Error(404, "NOT_FOUND", $"No card {key}."));

        // ---- Account and user actions ----
        g.MapPost("/users/", async (HttpRequest request) => CreateAccount(store, await Api.Body(request)));

        g.MapDelete("/users/{u}", async (HttpRequest request, string u) =>
        {
            var body = await Api.Body(request);
            return As(request, u, user =>
            {
                if ((string)body["identity_proof"]?["value"] != (string)user["password"])
                    return Api.Error(400, "INVALID_PASSWORD", "The password is wrong.");
                store.Users.Remove(user);
                store.EndSessions(u);
                return Api.Ok();
            });
        });

        g.MapPost("/users/{u}/actions/{action}", async (HttpRequest request, string u, string action) =>
        {
            var body = await Api.Body(request);
            switch (action)
            {
                case "request-password-reset":
                case "request-email-verification":
                case "verify-email":
                case "reset-password":
                case "change-email":
                    lock (store.Gate)
                        return UserAction(store, action, u, body);
                default:
                    return As(request, u, user => SignedInAction(store, action, user, body));
            }
        });

        // ---- Profile, opt-ins, legals ----
        g.MapGet("/users/{u}", (HttpRequest request, string u, string result_level) => As(request, u, user =>
        {
            var profile = user["profile"]!.AsObject();
            if (result_level != "technical_only")
                return Api.Ok(profile.DeepClone());
            return Api.Ok(new JsonObject { ["internal_technical_id"] = profile["internal_technical_id"]?.DeepClone(), ["batch_notification"] = profile["batch_notification"]?.DeepClone() });
        }));

        g.MapPatch("/users/{u}", async (HttpRequest request, string u) =>
        {
            var body = await Api.Body(request);
            return As(request, u, user =>
            {
                var info = user["profile"]!["personal_info"]!.AsObject();
                foreach (var field in ProfileFields.Where(f => body[f] != null))
                    info[field] = body[field].DeepClone();
                if (body["phone_number"] != null)
                    user["profile"]!["phone_number"] = body["phone_number"].DeepClone();
                return Api.Ok();
            });
        });

        g.MapGet("/configurations/user-edition", () => Api.Ok(store.Seed["user_edition"]!.DeepClone()));
        g.MapGet("/configurations/available-optins", () => Api.Ok(store.List("available_optins").DeepClone()));
        g.MapGet("/configurations/legals", () => Api.Ok(store.Seed["legals"]!.DeepClone()));

        g.MapGet("/users/{u}/optins", (HttpRequest request, string u) => As(request, u, user => Api.Ok(UserOptIns(store, user))));

        g.MapPut("/users/{u}/optins", async (HttpRequest request, string u) =>
        {
            var items = (await Api.Body(request))["items"]?.AsArray() ?? new JsonArray();
            return As(request, u, user =>
            {
                var known = store.List("available_optins").Select(o => (string)o!["opt_in_ref"]).ToHashSet();
                if (items.Any(i => !known.Contains((string)i!["opt_in_ref"])))
                    return Api.Error(400, "BAD_REQUEST", "Unknown opt-in.");
                var optins = user["optins"]!.AsArray();
                foreach (var item in items)
                {
                    var existing = optins.FirstOrDefault(o => (string)o!["opt_in_reference"] == (string)item!["opt_in_ref"]);
                    if (existing != null)
                        optins.Remove(existing);
                    optins.Add(new JsonObject { ["opt_in_reference"] = (string)item!["opt_in_ref"], ["subscriptions"] = item["subscriptions"]?.DeepClone() ?? new JsonArray() });
                }
                return Api.Ok();
            });
        });

        // ---- Cards ----
        g.MapGet("/users/{u}/cards", (HttpRequest request, string u, string page_size, string page_index, bool? with_digitalization) => As(request, u, user =>
            Api.Ok(Api.Page(Store.Cards(user).Select(c => (JsonNode)Store.PublicCard(c!.AsObject(), with_digitalization == true)),
                Api.Int(page_index, 0), Api.Int(page_size, 50)))));

        g.MapPost("/users/{u}/cards", async (HttpRequest request, string u) =>
        {
            var body = await Api.Body(request);
            // The app's country is the region of the language its configuration sends (es-CO, es-PE).
            var country = request.Headers.AcceptLanguage.ToString().Split(',', ';')[0].Split('-').ElementAtOrDefault(1);
            var codeStep = store.List("add_card_code_step_countries").Any(c => string.Equals((string)c, country, StringComparison.OrdinalIgnoreCase));
            return As(request, u, user => AddCard(store, user, body, codeStep));
        });

        g.MapGet("/users/{u}/cards/{key}", (HttpRequest request, string u, string key, bool? with_digitalization) =>
            OnCard(request, u, key, (_, card) => Api.Ok(Store.PublicCard(card, with_digitalization == true))));

        g.MapDelete("/users/{u}/cards/{key}", (HttpRequest request, string u, string key) => OnCard(request, u, key, (user, card) =>
        {
            if (Store.Cards(user).Count == 1)
                return Api.Error(403, "LAST_CARD", "The last card of an account cannot be removed.");
            if ((bool?)card["settings"]?["can_be_deleted"] == false)
                return Api.Error(403, "FORBIDDEN", "This card cannot be removed.");
            Store.Cards(user).Remove(card);
            return Api.Ok();
        }));

        g.MapGet("/users/{u}/cards/{productRef}/outlets", (HttpRequest request, string u, string productRef) =>
            As(request, u, _ => Outlets(store, request.Query, productRef)));

        g.MapPost("/users/{u}/cards/{key}/actions/{action}", async (HttpRequest request, string u, string key, string action, string option) =>
        {
            var body = await Api.Body(request);
            var baseUri = Api.BaseUri(request);
            if (action is "request-association-verification" or "verify-association")
                return As(request, u, user => Association(store, user, key, action, body));
            return OnCard(request, u, key, (user, card) => CardAction(store, user, card, action, option, body, baseUri));
        });

        g.MapPut("/users/{u}/cards/{key}/pin", async (HttpRequest request, string u, string key) =>
        {
            var body = await Api.Body(request);
            return OnCard(request, u, key, (_, card) =>
            {
                if (PermanentlyBlocked.Contains((string)card["status"]))
                    return Api.Error(400, "INVALID_CARD", "This card is blocked for good.");
                if ((string)body["new_pin"] == null || (string)body["new_pin"] != (string)body["new_pin_verification"])
                    return Api.Error(400, "BAD_REQUEST", "The new PIN and its confirmation differ.");
                if (card["pin"] != null && (string)card["pin"] != (string)body["old_pin"])
                    return Api.Error(400, "INVALID_PIN", "The current PIN is wrong.");
                card["pin"] = (string)body["new_pin"];
                return Api.Ok();
            });
        });

        g.MapGet("/users/{u}/cards/{key}/balances", (HttpRequest request, string u, string key) => OnCard(request, u, key, (_, card) =>
            Api.Ok(new JsonArray(card["balances"]!.AsArray().Select(b => (JsonNode)new JsonObject
            {
                ["loaded_amount"] = card["operations"]!.AsArray()
                    .Where(o => (string)o!["product_ref"] == (string)b!["product_ref"] && (string)o["movement"] == "credit" && (string)o["status"] == "success")
                    .Sum(o => (double)o!["amount"]!),
                ["remaining_amount"] = b!["remaining_amount"]?.DeepClone(),
                ["currency"] = b["currency"]?.DeepClone(),
                ["creation_date"] = card["issue_date"]?.DeepClone(),
                ["start_date"] = (card["activation_date"] ?? card["issue_date"])?.DeepClone(),
                ["expiration_date"] = card["expiration_date"]?.DeepClone(),
                ["product_ref"] = b["product_ref"]?.DeepClone()
            }).ToArray()))));

        g.MapGet("/users/{u}/cards/{key}/complementaries", (HttpRequest request, string u, string key, string name) => OnCard(request, u, key, (_, _) =>
            store.Seed["complementaries"]?[name ?? ""] is { } text
                ? Results.Text((string)text["text"], (string)text["type"])
                : Api.Error(404, "NOT_FOUND", $"No complementary information '{name}'.")));

        g.MapGet("/users/{u}/cards/{key}/operations", (HttpRequest request, string u, string key) =>
            OnCard(request, u, key, (_, card) => Operations(new[] { card }, request.Query)));

        g.MapGet("/users/{u}/accounts/{key}/operations", (HttpRequest request, string u, string key) => As(request, u, user =>
        {
            var cards = Store.Cards(user).Select(c => c!.AsObject()).Where(c => $"{c["class"]}-{c["account_ref"]}" == key).ToList();
            return cards.Count == 0 ? Api.Error(404, "NOT_FOUND", $"No account {key}.") : Operations(cards, request.Query);
        }));

        g.MapPost("/users/{u}/cards/{key}/qr-transactions/actions/authorize", async (HttpRequest request, string u, string key) =>
        {
            var body = await Api.Body(request);
            return OnCard(request, u, key, (_, card) => MerchantAuthorize(card, body));
        });

        // ---- Outlets and referentials ----
        g.MapGet("/outlets", (HttpRequest request) => Outlets(store, request.Query, null));
        g.MapGet("/referentials/products", () => Api.Ok(store.List("products").DeepClone()));
        g.MapGet("/referentials/outlet-loops", () => Api.Ok(store.List("loops").DeepClone()));
        g.MapGet("/referentials/outlet-services", (string page_index, string page_size) =>
            Api.Ok(Api.Page(store.List("outlet_services"), Api.Int(page_index, 0), Api.Int(page_size, 100))));
        g.MapGet("/referentials/contact-reasons", (string page_index, string page_size) =>
            Api.Ok(Api.Page(store.List("contact_reasons"), Api.Int(page_index, 0), Api.Int(page_size, 100))));
        g.MapGet("/referentials/outlet-categories", (string page_index, string page_size, string with_hierarchy, string product_ref) =>
        {
            var categories = store.List("categories").Select(c => c!.AsObject())
                .Where(c => product_ref == null || c["products"]!.AsArray().Any(p => (string)p == product_ref))
                .SelectMany(c =>
                {
                    var top = new JsonObject { ["ref"] = (string)c["ref"], ["label"] = (string)c["label"] };
                    if (string.Equals(with_hierarchy, "true", StringComparison.OrdinalIgnoreCase))
                    {
                        top["sub_categories"] = c["sub_categories"]!.DeepClone();
                        return new[] { (JsonNode)top };
                    }
                    return new[] { (JsonNode)top }.Concat(c["sub_categories"]!.AsArray().Select(s => s!.DeepClone()));
                });
            return Api.Ok(Api.Page(categories, Api.Int(page_index, 0), Api.Int(page_size, 100)));
        });

        // ---- Engagement ----
        g.MapGet("/users/{u}/layouts/engagement", (HttpRequest request, string u, string page_index, string page_size) => As(request, u, _ =>
        {
            var refs = request.Query["associated_product_refs"].ToArray();
            var sections = store.List("layout").Where(s => s!["products"]!.AsArray().Count == 0 || s["products"]!.AsArray().Any(p => refs.Contains((string)p)))
                .Select(s => (JsonNode)new JsonObject { ["reference"] = (string)s!["reference"], ["type"] = (string)s["type"] });
            return Api.Ok(Api.Page(sections, Api.Int(page_index, 0), Api.Int(page_size, 10)));
        }));

        g.MapGet("/users/{u}/banners", (HttpRequest request, string u, string page_index, string page_size) => As(request, u, _ =>
        {
            var refs = request.Query["associated_product_refs"].ToArray();
            var sections = store.List("banners").Select(s =>
            {
                var section = s!.DeepClone().AsObject();
                section["items"] = new JsonArray(s["items"]!.AsArray().Where(i => ForProducts(i, refs)).Select(i => i!.DeepClone()).ToArray());
                return section;
            }).Where(s => s["items"]!.AsArray().Count > 0);
            return Api.Ok(Api.Page(sections, Api.Int(page_index, 0), Api.Int(page_size, 10)));
        }));

        g.MapGet("/users/{u}/communications", (HttpRequest request, string u, string page_index, string page_size) => As(request, u, _ =>
        {
            var refs = request.Query["associated_product_refs"].ToArray();
            var items = store.List("communications").Where(c => ForProducts(c, refs)).Select(c =>
            {
                var item = c!.DeepClone().AsObject();
                item.Remove("associated_product_refs");
                return (JsonNode)item;
            });
            return Api.Ok(Api.Page(items, Api.Int(page_index, 0), Api.Int(page_size, 50)));
        }));

        // ---- Devices and notifications ----
        g.MapPost("/users/{u}/devices", async (HttpRequest request, string u) =>
        {
            var body = await Api.Body(request);
            return As(request, u, user =>
            {
                // The device's binding code is the activation code of its SCA keyring, for the SDK to present to the SCA server.
                var keyring = ScaRoutes.NewKeyring(store, (string)user["username"], (string)body["name"], request.Headers["X-Device-Id"].ToString());
                var bindingCode = $"PVX1:{keyring["activation_code"]}@{Api.BaseUri(request)}/sca/";
                user["devices"] ??= new JsonArray();
                user["devices"]!.AsArray().Add(new JsonObject { ["type"] = (string)body["type"], ["name"] = (string)body["name"], ["keyring"] = (string)keyring["id"] });
                return Api.Ok(new JsonObject { ["binding_code"] = bindingCode });
            });
        });

        g.MapPost("/users/{u}/devices/actions/unlock", async (HttpRequest request, string u) =>
        {
            var body = await Api.Body(request);
            return As(request, u, user =>
            {
                var sms = (string)body["channel"] == "sms";
                var to = sms ? (string)user["profile"]!["phone_number"] : (string)user["username"];
                store.SendCode((string)user["username"], "unlock", to, sms ? "sms" : "email", "Your code to unlock the app: {code}");
                return Api.Ok();
            });
        });

        g.MapPost("/notifications/actions/{action}", async (HttpRequest request, string action) =>
        {
            var body = await Api.Body(request);
            var token = (string)body["token"];
            if (token == null || action is not ("subscribe" or "unsubscribe"))
                return Api.Error(400, "BAD_REQUEST", "A token and subscribe or unsubscribe are required.");
            lock (store.Gate)
            {
                if (action == "subscribe")
                    store.PushSubscriptions[token] = body;
                else
                    store.PushSubscriptions.Remove(token);
            }
            return Api.Ok();
        });

        // ---- The web pages behind the URIs handed out for activation, reveal, replacement, materialization, PIN ----
        g.MapGet("/web/{ticket}", (string ticket) => WebPage(store, ticket, null));

        // ---- The partner tabs' pages: deals (the banners' offers), news (the communications), outlets, benefits (the products) ----
        g.MapGet("/partners/{tab}", (string tab) =>
        {
            string Item(JsonNode title, JsonNode text, JsonNode link) =>
                $"<li><b>{WebUtility.HtmlEncode((string)title)}</b> {WebUtility.HtmlEncode((string)text)}"
                + (link == null ? "" : $" <a href=\"{WebUtility.HtmlEncode((string)link)}\">{WebUtility.HtmlEncode((string)link)}</a>") + "</li>";
            IEnumerable<string> items;
            lock (store.Gate)
                items = tab switch
                {
                    "deals" => store.List("banners").SelectMany(s => s!["items"]!.AsArray()).Select(i => Item(i!["title"], i["body"], i["action_url"])).ToList(),
                    "news" => store.List("communications").Select(c => Item(c!["title"], c["body"], c["action_url"])).ToList(),
                    "outlets" => store.List("outlets").Select(o => Item(o!["title"], $"{o["address"]?["street_number"]} {o["address"]?["street_name"]}, {o["address"]?["city_name"]}", o["website"])).ToList(),
                    "benefits" => store.List("products").Select(p => Item(p!["description"], $"({p["brand"]})", null)).ToList(),
                    _ => null
                };
            if (items == null)
                return Results.Text("<html><body><p>No such page.</p></body></html>", "text/html", statusCode: 404);
            var title = char.ToUpperInvariant(tab[0]) + tab[1..];
            return Results.Text($"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>{title}</title></head><body><h1>{title}</h1><ul>{string.Concat(items)}</ul></body></html>", "text/html");
        });
        g.MapPost("/web/{ticket}", async (HttpRequest request, string ticket) => WebPage(store, ticket, await Api.Form(request)));
    }

    /// <summary>Every opt-in on offer with the user's choice on each of its channels (not subscribed until chosen).</summary>
    static JsonArray UserOptIns(Store store, JsonObject user) =>
        new(store.List("available_optins").Select(o =>
        {
            var reference = (string)o!["opt_in_ref"];
            var held = user["optins"]!.AsArray().FirstOrDefault(x => (string)x!["opt_in_reference"] == reference)?["subscriptions"]?.AsArray();
            return (JsonNode)new JsonObject
            {
                ["opt_in_reference"] = reference,
                ["subscriptions"] = new JsonArray(o["channels"]!.AsArray().Select(c => (JsonNode)new JsonObject
                {
                    ["type"] = (string)c,
                    ["is_subscribed"] = held?.Any(x => (string)x!["type"] == (string)c && (bool?)x["is_subscribed"] == true) == true
                }).ToArray())
            };
        }).ToArray());

    static bool ForProducts(JsonNode item, string[] refs) =>
        refs.Length == 0 || item!["associated_product_refs"] is not JsonArray a || a.Count == 0 || a.Any(p => refs.Contains((string)p));

    static IResult CreateAccount(Store store, JsonObject body)
    {
        var username = ((string)body["username"] ?? "").Trim();
        var password = (string)body["password"];
        if (!EmailFormat.IsMatch(username))
            return Api.Error(400, "WRONG_EMAIL_FORMAT", "The e-mail address is not valid.");
        if (!IsComplex(password))
            return Api.Error(400, "MISMATCH_PASSWORD_COMPLEXITY", "The password needs 8 characters or more, with a letter and a digit.");
        if ((bool?)body["terms_and_conditions_accepted"] == false)
            return Api.Error(400, "BAD_REQUEST", "The terms and conditions must be accepted.");
        lock (store.Gate)
        {
            if (store.FindUser(username) != null)
                return Api.Error(409, "INVALID_EMAIL", "An account already exists for this e-mail address.");
            // A card given with the account is checked and added; the sign-up wizard sends none.
            var cardToAdd = body["card"];
            var issued = cardToAdd == null ? null : store.FindIssuerCard((string)cardToAdd["class"], (string)cardToAdd["ref"]);
            if (cardToAdd != null && (issued == null || (string)issued["verification_code"] != (string)cardToAdd["verification_code"]))
                return Api.Error(400, "INVALID_CARD", "The card number or its verification code is wrong.");
            if (cardToAdd != null && store.IsCardOwned((string)cardToAdd["class"], (string)cardToAdd["ref"]))
                return Api.Error(409, "INVALID_CARD", "This card already belongs to an account.");
            var phone = (string)body["phone_number"];
            store.Users.Add(new JsonObject
            {
                ["username"] = username,
                ["password"] = password,
                ["active"] = false,
                ["profile"] = new JsonObject
                {
                    ["email"] = username, ["phone_number"] = phone, ["email_needs_verification"] = true, ["phone_number_needs_verification"] = phone != null,
                    ["internal_technical_id"] = "u-" + Store.NewId()[..8],
                    ["personal_info"] = new JsonObject
                    {
                        ["greetings"] = (string)body["greetings"], ["first_name"] = (string)body["first_name"], ["last_name"] = (string)body["last_name"],
                        ["birth_date"] = body["birth_date"]?.DeepClone(), ["phone_number"] = phone, ["home_address"] = body["address"]?.DeepClone(),
                        ["identity_document"] = body["additional_id"] == null ? null : new JsonObject { ["national_id_number"] = (string)body["additional_id"] }
                    }
                },
                ["optins"] = new JsonArray((body["optins"]?.AsArray() ?? new JsonArray()).Select(o => (JsonNode)new JsonObject
                {
                    ["opt_in_reference"] = (string)(o!["opt_in_reference"] ?? o["opt_in_ref"]), ["subscriptions"] = o["subscriptions"]?.DeepClone() ?? new JsonArray()
                }).ToArray()),
                ["cards"] = issued == null ? new JsonArray() : new JsonArray(issued["card"]!.DeepClone())
            });
            store.SendCode(username, "verify-email", username, "email",
                $"Activate your account: {AppLinks}/app/user/activate-account?username={WebUtility.UrlEncode(username)}&activation_code={{code}}");
            return Api.Ok();
        }
    }

    /// <summary>Actions reached without a session: password reset, e-mail verification (account activation), e-mail change link.</summary>
    static IResult UserAction(Store store, string action, string u, JsonObject body)
    {
        var user = store.FindUser(u);
        var name = (string)user?["username"];
        switch (action)
        {
            case "change-email":
                var pending = store.Users.Select(x => x!.AsObject()).FirstOrDefault(x => x["pending_email"] != null
                    && store.CheckCode((string)x["username"], "change-email", (string)body["validation_code"]));
                if (pending == null)
                    return Api.Error(400, "INVALID_TOKEN", "The validation code is wrong or expired.");
                store.EndSessions((string)pending["username"]);
                pending["username"] = pending["pending_email"]!.DeepClone();
                pending["profile"]!["email"] = pending["pending_email"]!.DeepClone();
                pending.Remove("pending_email");
                return Api.Ok();
            case "request-password-reset" when user != null:
                store.SendCode(name, "reset-password", name, "email",
                    $"Reset your password: {AppLinks}/app/user/reset-password?username={WebUtility.UrlEncode(name)}&verification_code={{code}}");
                return Api.Ok();
            case "request-email-verification" when user != null:
                store.SendCode(name, "verify-email", name, "email",
                    $"Activate your account: {AppLinks}/app/user/activate-account?username={WebUtility.UrlEncode(name)}&activation_code={{code}}");
                return Api.Ok();
            case "verify-email" when user != null:
                if (!store.CheckCode(name, "verify-email", (string)body["verification_code"]))
                    return Api.Error(400, "INVALID_OTP", "The verification code is wrong or expired.");
                user["active"] = true;
                user["profile"]!["email_needs_verification"] = false;
                return Api.Ok();
            case "reset-password" when user != null:
                var newPassword = (string)body["new_password"];
                if (!IsComplex(newPassword))
                    return Api.Error(400, "MISMATCH_PASSWORD_COMPLEXITY", "The password needs 8 characters or more, with a letter and a digit.");
                if (newPassword == (string)user["password"])
                    return Api.Error(400, "PASSWORD_ALREADY_USED", "Choose a password you have not used before.");
                if (!store.CheckCode(name, "reset-password", (string)body["verification_code"]))
                    return Api.Error(400, "INVALID_OTP", "The verification code is wrong or expired.");
                user["password"] = newPassword;
                store.EndSessions(name);
                return Api.Ok();
            default:
                return Api.Error(404, "NOT_FOUND", $"No user {u}.");
        }
    }

    static IResult SignedInAction(Store store, string action, JsonObject user, JsonObject body)
    {
        var name = (string)user["username"];
        var phone = (string)user["profile"]!["phone_number"];
        switch (action)
        {
            case "contact-us":
                var contact = string.Join(", ", (body["preferred-contact-mean"] as JsonArray ?? new JsonArray()).Select(m => $"{m?["type"]} {m?["value"]}"));
                store.Send("support@benefits.example", "email", $"From {name} [{body["reason"]}] {body["subject"]}: {body["message"]} (contact: {contact})");
                return Api.Ok();
            case "request-identity-verification":
                var sms = (string)body["channel"] == "text-message";
                store.SendCode(name, "identity:" + body["context"], sms ? phone : name, sms ? "sms" : "email", "Your verification code: {code}");
                return Api.Ok();
            case "verify-identity":
                return store.CheckCode(name, "identity:" + body["context"], (string)body["verification_code"])
                    ? Api.Ok() : Api.Error(400, "INVALID_OTP", "The verification code is wrong or expired.");
            case "change-password":
                if ((string)body["current_password"] != (string)user["password"])
                    return Api.Error(400, "INVALID_PASSWORD", "The current password is wrong.");
                if ((string)body["new_password"] == (string)user["password"])
                    return Api.Error(400, "PASSWORD_ALREADY_USED", "Choose a password you have not used before.");
                if (!IsComplex((string)body["new_password"]))
                    return Api.Error(400, "MISMATCH_PASSWORD_COMPLEXITY", "The password needs 8 characters or more, with a letter and a digit.");
                user["password"] = (string)body["new_password"];
                return Api.Ok();
            case "request-change-email":
                var newEmail = ((string)body["new_email"] ?? "").Trim();
                if ((string)body["identity_proof"]?["value"] != (string)user["password"])
                    return Api.Error(400, "INVALID_PASSWORD", "The password is wrong.");
                if (!EmailFormat.IsMatch(newEmail))
                    return Api.Error(400, "WRONG_EMAIL_FORMAT", "The e-mail address is not valid.");
                if (store.FindUser(newEmail) != null)
                    return Api.Error(409, "INVALID_EMAIL", "An account already exists for this e-mail address.");
                user["pending_email"] = newEmail;
                store.SendCode(name, "change-email", newEmail, "email",
                    $"Confirm your new e-mail address: {AppLinks}/app/user/change-email?username={WebUtility.UrlEncode(name)}&validation_code={{code}}");
                return Api.Ok();
            case "request-change-phone-number":
                var newPhone = ((string)body["new_phone_number"] ?? "").Replace(" ", "");
                if (!PhoneFormat.IsMatch(newPhone))
                    return Api.Error(400, "WRONG_PHONE_NUMBER_FORMAT", "The phone number is not valid.");
                user["pending_phone_number"] = newPhone;
                store.SendCode(name, "change-phone-number", newPhone, "sms", "Your code to confirm this phone number: {code}");
                return Api.Ok();
            case "change-phone-number":
                if (user["pending_phone_number"] == null || !store.CheckCode(name, "change-phone-number", (string)body["validation_code"]))
                    return Api.Error(400, "INVALID_TOKEN", "The validation code is wrong or expired.");
                user["profile"]!["phone_number"] = user["pending_phone_number"]!.DeepClone();
                user["profile"]!["personal_info"]!["phone_number"] = user["pending_phone_number"]!.DeepClone();
                user["profile"]!["phone_number_needs_verification"] = false;
                user.Remove("pending_phone_number");
                return Api.Ok();
            default:
                return Api.Error(404, "NOT_FOUND", $"No action {action}.");
        }
    }

    static bool IsComplex(string password) =>
        password != null && password.Length >= 8 && password.Any(char.IsLetter) && password.Any(char.IsDigit);

    /// <summary>Adds the card, or asks for the code the issuer sends where the country's wizard has the one-time-code step.</summary>
    static IResult AddCard(Store store, JsonObject user, JsonObject body, bool codeStep)
    {
        var (cardClass, cardRef) = ((string)body["class"], (string)body["ref"]);
        var issued = store.FindIssuerCard(cardClass, cardRef);
        if (issued == null || (string)issued["verification_code"] != (string)body["verification_code"])
            return Api.Error(400, "INVALID_CARD", "The card number or its verification code is wrong.");
        cardClass = (string)issued["card"]!["class"];
        if (store.IsCardOwned(cardClass, cardRef))
            return Api.Error(409, "INVALID_CARD", "This card already belongs to an account.");
        var channel = codeStep ? (string)issued["channel"] : null;
        var result = new JsonObject { ["ref"] = cardRef, ["class"] = cardClass, ["is_virtual"] = (bool)issued["card"]!["is_virtual"]! };
        if (channel == null)
        {
            Store.Cards(user).Add(issued["card"]!.DeepClone());
            result["association"] = new JsonObject { ["status"] = "association" };
        }
        else
        {
            // The holder must prove the card is theirs: a code goes to the contact the issuer knows.
            user["pending_cards"] ??= new JsonArray();
            var pending = user["pending_cards"]!.AsArray();
            if (!pending.Any(p => (string)p!["class"] == cardClass && (string)p["card_ref"] == cardRef))
                pending.Add(issued["card"]!.DeepClone());
            result["association"] = new JsonObject { ["status"] = "pending", ["hint"] = Hint(user, channel), ["channel"] = channel };
            var to = channel == "email" ? (string)user["username"] : (string)user["profile"]!["phone_number"];
            store.SendCode((string)user["username"], $"associate:{cardClass}-{cardRef}", to, channel == "email" ? "email" : "sms", "Your code to add the card: {code}");
        }
        return Api.Ok(result);
    }

    static string Hint(JsonObject user, string channel)
    {
        var to = channel == "email" ? (string)user["username"] : (string)user["profile"]!["phone_number"] ?? "";
        return channel == "email" ? to[..1] + "***" + to[to.IndexOf('@')..] : "*** " + to[^Math.Min(4, to.Length)..];
    }

    static IResult Association(Store store, JsonObject user, string key, string action, JsonObject body)
    {
        var pending = user["pending_cards"]?.AsArray();
        var card = pending?.FirstOrDefault(c => $"{c!["class"]}-{c["card_ref"]}" == key);
        if (card == null)
            return Api.Error(404, "NOT_FOUND", $"No card {key} waiting for association.");
        var name = (string)user["username"];
        if (action == "request-association-verification")
        {
            var channel = ((string)body["channel"] ?? "phone").ToLowerInvariant();
            var to = channel == "email" ? name : (string)user["profile"]!["phone_number"];
            store.SendCode(name, "associate:" + key, to, channel == "email" ? "email" : "sms", "Your code to add the card: {code}");
            return Api.Ok(new JsonObject { ["hint"] = Hint(user, channel), ["channel"] = channel });
        }
        if (!store.CheckCode(name, "associate:" + key, (string)body["verification_code"]))
            return Api.Error(400, "INVALID_OTP", "The verification code is wrong or expired.");
        if (store.IsCardOwned((string)card["class"], (string)card["card_ref"]))
            return Api.Error(409, "INVALID_CARD", "This card already belongs to an account.");
        pending.Remove(card);
        Store.Cards(user).Add(card);
        return Api.Ok();
    }

    static IResult CardAction(Store store, JsonObject user, JsonObject card, string action, string option, JsonObject body, string baseUri)
    {
        var settings = (card["settings"] ??= new JsonObject()).AsObject();
        var key = $"{card["class"]}-{card["card_ref"]}";
        var permanentlyBlocked = PermanentlyBlocked.Contains((string)card["status"]);
        IResult Uri(string kind)
        {
            var ticket = Store.NewId();
            store.Tickets[ticket] = ((string)user["username"], key, kind);
            return Api.Ok(new JsonObject { ["uri"] = $"{baseUri}/benefits/v1/web/{ticket}", ["autoconnect_required"] = false });
        }
        switch (action)
        {
            case "block":
                var reason = (string)body["reason"];
                if (permanentlyBlocked)
                    return Api.Error(400, "INVALID_CARD", "This card is already blocked for good.");
                if (reason == "other")
                {
                    if ((bool?)settings["is_blocked_temporarily"] == true)
                        return Api.Error(400, "INVALID_CARD", "This card is already blocked.");
                    settings["is_blocked_temporarily"] = true;
                    // An unblock gives the card back the status it has now.
                    card["unblocked_status"] = (string)card["status"];
                    card["status"] = "blocked";
                    return Api.Ok();
                }
                if (reason is not ("lost" or "stolen" or "damaged" or "replace"))
                    return Api.Error(400, "BAD_REQUEST", $"Unknown block reason '{reason}'.");
                Replace(store, user, card, reason == "replace" ? "blacklisted" : reason, (string)body["replacement_form_factor"]);
                return Api.Ok();
            case "unblock":
                if (permanentlyBlocked || (bool?)settings["is_blocked_temporarily"] != true)
                    return Api.Error(400, "INVALID_CARD", "This card is not temporarily blocked.");
                settings["is_blocked_temporarily"] = false;
                card["status"] = (string)card["unblocked_status"] ?? "active";
                return Api.Ok();
            case "renew":
                if ((bool?)settings["is_renew_card_field_enabled"] != true || permanentlyBlocked)
                    return Api.Error(400, "INVALID_CARD", "This card cannot be renewed.");
                settings["is_renew_card_field_enabled"] = false;
                settings["card_renewal_eligibility"] = "not_eligible";
                store.Send((string)user["username"], "email", $"The renewal of your card {card["masked_pan"]} is ordered.");
                return Api.Ok();
            case "digitalize":
                if (permanentlyBlocked || (bool?)settings["is_blocked_temporarily"] == true || (string)card["status"] is not ("active" or "activated"))
                    return Api.Error(400, "INVALID_CARD", "Only an active card can be added to a wallet.");
                var wallet = (string)body["wallet"];
                // The token the wallet's token service makes for the card is known to the issuer by this DPAN id; the
                // card lists it once the token service provisioned it (/issuer/tokens), with this authentication data.
                var (dpan, authentication) = IssuerRoutes.Issue(store, card, wallet, (string)body["nonce"]);
                var payload = Encoding.UTF8.GetBytes(new JsonObject { ["card_ref"] = (string)card["card_ref"], ["masked_pan"] = (string)card["masked_pan"], ["expiration_date"] = card["expiration_date"]?.DeepClone(), ["wallet"] = wallet, ["dpan_id"] = dpan,
                    ["authentication_data"] = authentication, ["issuer_url"] = $"{baseUri}/issuer" }.ToJsonString());
                return Api.Ok(new JsonObject
                {
                    ["authentication_data"] = authentication,
                    ["encrypted_data"] = Convert.ToBase64String(payload),
                    ["ephemeral_public_key"] = Convert.ToBase64String(RandomNumberGenerator.GetBytes(65))
                });
            case "request-pin-reveal-uri":
                if (permanentlyBlocked)
                    return Api.Error(400, "INVALID_CARD", "This card is blocked for good.");
                if (option is not ("GET_PIN" or "SET_PIN" or "ALL" or "ACTIVATE"))
                    return Api.Error(400, "BAD_REQUEST", "option must be GET_PIN, SET_PIN, ALL or ACTIVATE.");
                var ticket = Store.NewId();
                store.Tickets[ticket] = ((string)user["username"], key, option);
                return Api.Ok(new JsonObject { ["reveal_pin_uri"] = $"{baseUri}/benefits/v1/web/{ticket}" });
            case "request-activation-uri":
                if (permanentlyBlocked)
                    return Api.Error(400, "INVALID_CARD", "This card is blocked for good.");
                return (bool?)settings["can_be_activated"] == true ? Uri("activation") : Api.Error(400, "INVALID_CARD", "This card cannot be activated.");
            case "request-card-reveal-uri":
                return permanentlyBlocked ? Api.Error(400, "INVALID_CARD", "This card is blocked for good.") : Uri("card-reveal");
            case "request-replacement-uri":
                return permanentlyBlocked ? Api.Error(400, "INVALID_CARD", "This card is already replaced.") : Uri("replacement");
            case "request-materialization-uri":
                return (bool?)settings["can_be_materialized"] == true ? Uri("materialization") : Api.Error(400, "INVALID_CARD", "This card cannot be materialized.");
            default:
                return Api.Error(404, "NOT_FOUND", $"No action {action}.");
        }
    }

    /// <summary>Blocks the card for good and issues its replacement, which takes over the balances.</summary>
    static void Replace(Store store, JsonObject user, JsonObject card, string status, string formFactor)
    {
        var replacement = card.DeepClone().AsObject();
        string newRef;
        do newRef = RandomNumberGenerator.GetInt32(10000000, 100000000).ToString(CultureInfo.InvariantCulture);
        while (store.IsCardOwned((string)card["class"], newRef));
        var isVirtual = formFactor == null ? (bool)card["is_virtual"]! : formFactor == "virtual";
        var pan = (string)card["masked_pan"];
        replacement["card_ref"] = newRef;
        replacement["masked_pan"] = pan[..^4] + newRef[^4..];
        if (card["pan"] != null)
            replacement["pan"] = ((string)card["pan"])[..^4] + newRef[^4..];
        replacement["is_virtual"] = isVirtual;
        // Once activated (at once when virtual) the replacement is usable as the card it replaces: "activated" on a line
        // that pays by QR code and Veltalix Pay, else "active".
        var before = (string)card["activated_status"] ?? ((string)card["status"] == "blocked" ? (string)card["unblocked_status"] : (string)card["status"]);
        var usable = before == "activated" ? "activated" : "active";
        replacement["activated_status"] = usable;
        replacement["status"] = isVirtual ? usable : "ordered";
        replacement["issue_date"] = DateTime.UtcNow.Date;
        replacement["activation_date"] = isVirtual ? DateTime.UtcNow.Date : null;
        replacement["digitalization_details"] = new JsonArray();
        replacement["operations"] = new JsonArray();
        replacement.Remove("pin");
        var settings = replacement["settings"]!.AsObject();
        settings["is_blocked_temporarily"] = false;
        settings["can_be_activated"] = !isVirtual;
        // A new card is not due for renewal.
        settings["is_renew_card_field_displayed"] = false;
        settings["is_renew_card_field_enabled"] = false;
        settings["card_renewal_eligibility"] = "not_eligible";
        foreach (var balance in card["balances"]!.AsArray())
            balance!["remaining_amount"] = 0d;
        card["status"] = status;
        card["settings"]!["is_blocked_temporarily"] = false;
        card["settings"]!["is_blocked_card_field_displayed"] = false;
        // Its block-for-good entry stays (disabled, "Card blocked"); its PIN, details, renewal, activation and materialization are no longer offered.
        foreach (var field in new[] { "is_pin_reveal_field_displayed", "is_change_pin_field_displayed", "is_card_reveal_field_displayed", "is_renew_card_field_displayed", "is_renew_card_field_enabled", "can_be_activated", "can_be_materialized" })
            card["settings"]![field] = false;
        Store.Cards(user).Add(replacement);
    }

    static IResult Operations(IEnumerable<JsonObject> cards, IQueryCollection query)
    {
        var status = (string)query["status"];
        var productCode = (string)query["product_code"];
        var operations = cards.Where(c => productCode == null || (string)c["class"] == productCode)
            .SelectMany(c => c["operations"]!.AsArray())
            .Where(o => status switch
            {
                "allAffectingBalance" => (string)o!["status"] is "success" or "pending",
                "allExceptExpired" => (string)o!["status"] != "expired",
                _ => true
            })
            .OrderByDescending(o => (DateTime)o!["date"]!);
        return Api.Ok(Api.Page(operations, Api.Int(query["page_index"], 0), Api.Int(query["page_size"], 20)));
    }

    static IResult MerchantAuthorize(JsonObject card, JsonObject body)
    {
        var qr = body["value"];
        // The QR code gives the amount in the currency's units; balances and operations are kept in minor units.
        var amount = Math.Round(((double?)qr?["transaction_amount"] ?? 0) * 100);
        if (amount <= 0 || card["balances"]!.AsArray().FirstOrDefault() == null)
            return Api.Error(400, "BAD_REQUEST", "The QR code has no amount to pay.");
        var result = Debit(card, amount, (string)qr?["merchant_name"]) == null ? "accepted" : "declined";
        // The operation the payment recorded.
        var recorded = card["operations"]!.AsArray()[^1]!;
        return Api.Ok(new JsonObject { ["transaction_result"] = result, ["transaction_authorization_date"] = recorded["date"]!.DeepClone(), ["transaction_id"] = (string)recorded["operation_ref"] });
    }

    /// <summary>
    /// A payment of the amount (minor units) at the merchant on the card's balance, within the balance and its daily
    /// limit, recorded as an operation: null when debited, else the reason it was declined.
    /// </summary>
    public static string Debit(JsonObject card, double amount, string merchant)
    {
        var balance = card["balances"]!.AsArray().FirstOrDefault()!;
        var id = "TX-" + Store.NewId()[..10];
        var now = DateTime.UtcNow;
        string Declined(string why)
        {
            card["operations"]!.AsArray().Add(new JsonObject
            {
                ["operation_ref"] = id, ["product_ref"] = (string)balance["product_ref"], ["type"] = "Redemption", ["movement"] = "debit",
                ["amount"] = amount, ["date"] = now, ["currency"] = (string)balance["currency"], ["status"] = "failed",
                ["finalized_status"] = "failed", ["declined_reason"] = why, ["outlet"] = new JsonObject { ["name"] = merchant }
            });
            return why;
        }
        if ((string)card["status"] is not ("active" or "activated") || (bool?)card["settings"]?["is_blocked_temporarily"] == true)
            return Declined("card_blocked");
        if ((double?)balance["remaining_amount"] < amount || (double?)balance["daily_remaining_amount"] < amount)
            return Declined("funds_insufficient");
        balance["remaining_amount"] = (double)balance["remaining_amount"]! - amount;
        if (balance["daily_remaining_amount"] != null)
            balance["daily_remaining_amount"] = (double)balance["daily_remaining_amount"]! - amount;
        card["operations"]!.AsArray().Add(new JsonObject
        {
            ["operation_ref"] = id, ["product_ref"] = (string)balance["product_ref"], ["solution_code"] = (string)balance["solution_code"],
            ["type"] = "Redemption", ["movement"] = "debit", ["amount"] = amount, ["date"] = now, ["currency"] = (string)balance["currency"],
            ["status"] = "success", ["finalized_status"] = "success", ["outlet"] = new JsonObject { ["name"] = merchant }
        });
        return null;
    }

    static IResult Outlets(Store store, IQueryCollection q, string productRef)
    {
        // A card's filter names its product and the card: {product}-{card}; its product is matched.
        var products = q["supported_products"].Where(p => !string.IsNullOrEmpty(p)).Select(p => p!.Split('-')[0]).ToList();
        if (productRef != null)
            products.Add(productRef.Split('-')[0]);
        foreach (var loop in q["supported_loops"])
            products.AddRange(store.List("loops").Where(l => (string)l!["reference"] == loop).SelectMany(l => l!["products_references"]!.AsArray().Select(p => (string)p)));
        var categories = q["categories"].ToArray();
        var services = q["services"].ToArray();
        var location = ParseLocation(q["location"]);
        var radius = double.TryParse(q["radius"], NumberStyles.Float, CultureInfo.InvariantCulture, out var r) ? r : (double?)null;
        string Text(JsonNode o) => $"{o["title"]} {o["address"]?["street_name"]} {o["address"]?["city_name"]} {o["address"]?["zip_code"]}";

        var outlets = store.List("outlets").Select(o => o!.AsObject())
            .Where(o => products.Count == 0 || o["products"]!.AsArray().Any(p => products.Contains((string)p!["product_ref"])))
            .Where(o => categories.Length == 0 || o["products"]!.AsArray().Any(p => (products.Count == 0 || products.Contains((string)p!["product_ref"]))
                && p!["categories"]!.AsArray().Any(c => categories.Contains((string)c))))
            .Where(o => services.Length == 0 || services.All(s => o["services"]!.AsArray().Any(x => (string)x == s)))
            .Where(o => Matches((string)o["title"], q["merchant_name"]) && Matches(Text(o), q["address"]) && Matches(Text(o), q["search"]))
            .Select(o =>
            {
                var copy = o.DeepClone().AsObject();
                if (location != null)
                    copy["distance"] = Math.Round(Distance(location.Value, ((double)o["address"]!["latitude"]!, (double)o["address"]!["longitude"]!)), 2);
                return copy;
            })
            .Where(o => location == null || radius == null || (double)o["distance"]! <= radius)
            .OrderBy(o => (double?)o["distance"] ?? 0)
            .ToList();
        var page = Api.Page(outlets, Api.Int(q["page_index"], 0), Api.Int(q["page_size"], 200));
        if (!string.Equals(q["with_suggestions"], "true", StringComparison.OrdinalIgnoreCase))
            return Api.Ok(page);

        // Suggestions: the towns of the outlets' addresses that the searched text names.
        var keyword = (string)q["search"] ?? (string)q["address"];
        var towns = string.IsNullOrWhiteSpace(keyword) ? new List<JsonObject>() : store.List("outlets")
            .Select(o => o!["address"]!.AsObject()).Where(a => Matches((string)a["city_name"], keyword))
            .GroupBy(a => (string)a["city_name"]).Select(g => g.First()).ToList();
        var suggestions = new JsonArray();
        if (towns.Count > 0)
            suggestions.Add(new JsonObject
            {
                ["matched_keyword"] = keyword,
                ["suggestions"] = new JsonArray(towns.Select(a => (JsonNode)new JsonObject
                {
                    ["location"] = new JsonObject { ["city_name"] = (string)a["city_name"], ["zip_code"] = (string)a["zip_code"], ["county_name"] = (string)a["county_name"], ["latitude"] = (double)a["latitude"]!, ["longitude"] = (double)a["longitude"]! },
                    ["name"] = (string)a["city_name"],
                    ["radius"] = 5
                }).ToArray())
            });
        return Api.Ok(new JsonObject { ["outlets"] = page, ["suggestions"] = suggestions });
    }

    static bool Matches(string text, string wanted) =>
        string.IsNullOrWhiteSpace(wanted) || wanted.Split(' ', StringSplitOptions.RemoveEmptyEntries)
            .All(w => (text ?? "").Contains(w, StringComparison.OrdinalIgnoreCase));

    static (double Lat, double Lng)? ParseLocation(string location)
    {
        var parts = (location ?? "").Split(',');
        return parts.Length == 2 && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var lat)
            && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var lng) ? (lat, lng) : null;
    }

    /// <summary>Great-circle distance in km.</summary>
    static double Distance((double Lat, double Lng) a, (double Lat, double Lng) b)
    {
        double Rad(double d) => d * Math.PI / 180;
        var h = Math.Pow(Math.Sin(Rad(b.Lat - a.Lat) / 2), 2) + Math.Cos(Rad(a.Lat)) * Math.Cos(Rad(b.Lat)) * Math.Pow(Math.Sin(Rad(b.Lng - a.Lng) / 2), 2);
        return 6371 * 2 * Math.Asin(Math.Sqrt(h));
    }

    static IResult WebPage(Store store, string ticket, IFormCollection form)
    {
        lock (store.Gate)
        {
            if (!store.Tickets.TryGetValue(ticket, out var t) || store.FindUser(t.User) is not { } user || Store.FindCard(user, t.Card) is not { } card)
                return Results.Text("<html><body><p>This link is no longer valid.</p></body></html>", "text/html", statusCode: 404);
            var title = $"Card {WebUtility.HtmlEncode((string)card["masked_pan"])}";
            string done = null;
            if (form != null)
            {
                store.Tickets.Remove(ticket);
                // A page opened before the card was blocked for good stays open in the browser: its form no longer acts.
                if (PermanentlyBlocked.Contains((string)card["status"]))
                    return Api.Error(400, "INVALID_CARD", "This card is blocked for good.");
                switch (t.Action)
                {
                    case "activation" or "ACTIVATE":
                        card["status"] = (string)card["activated_status"] ?? "active";
                        card["activation_date"] = DateTime.UtcNow.Date;
                        var settings = card["settings"]!.AsObject();
                        settings["can_be_activated"] = false;
                        // The active card offers the entries of the seed's active plastic cards.
                        foreach (var field in new[] { "is_notification_field_displayed", "is_pin_reveal_field_displayed", "is_change_pin_field_displayed", "is_blocked_card_field_displayed", "is_blocked_card_permanently_field_displayed", "is_card_reveal_field_displayed", "is_card_usage_information_field_displayed", "can_be_deleted" })
                            settings[field] = true;
                        done = "The card is activated.";
                        break;
                    case "materialization":
                        if ((bool?)card["settings"]!["can_be_materialized"] != true)
                            return Api.Error(400, "INVALID_CARD", "This card cannot be materialized.");
                        card["is_virtual"] = false;
                        card["settings"]!["can_be_materialized"] = false;
                        done = "A plastic card is ordered.";
                        break;
                    case "replacement":
                        Replace(store, user, card, "blacklisted", (string)form["form_factor"]);
                        done = "The card is blocked and a new card is ordered.";
                        break;
                    case "SET_PIN" or "ALL":
                        card["pin"] = (string)form["pin"];
                        done = "The PIN is set.";
                        break;
                }
            }
            var body = t.Action switch
            {
                _ when done != null => $"<p>{done}</p>",
                "card-reveal" => $"<p>Number: {WebUtility.HtmlEncode((string)(card["pan"] ?? card["masked_pan"]))}</p><p>Expires: {((DateTime?)card["expiration_date"])?.ToString("MM/yy", CultureInfo.InvariantCulture)}</p>",
                "GET_PIN" => card["pin"] == null ? "<p>No PIN is set for this card.</p>" : $"<p>PIN: {WebUtility.HtmlEncode((string)card["pin"])}</p>",
                "SET_PIN" or "ALL" => "<form method=\"post\"><label>New PIN <input name=\"pin\" type=\"password\"></label><button type=\"submit\">Set PIN</button></form>",
                "replacement" => "<form method=\"post\"><select name=\"form_factor\"><option value=\"plastic\">Plastic</option><option value=\"virtual\">Virtual</option></select><button type=\"submit\">Replace card</button></form>",
                _ => $"<form method=\"post\"><button type=\"submit\">Confirm {t.Action}</button></form>"
            };
            return Results.Text($"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>{title}</title></head><body><h1>{title}</h1>{body}</body></html>", "text/html");
        }
    }
}
