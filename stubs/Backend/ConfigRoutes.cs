// Stand-in for the app's remote configuration server and for Google Places (autocomplete and
// details), both computed from seed.json: the technical configuration points at this server.
using System.Text.Json.Nodes;

namespace Backend;

public static class ConfigRoutes
{
    public static void Map(WebApplication app, Store store)
    {
        app.MapGet("/api/{version}/configurations/{target}/{kind}/{timestamp?}", (HttpRequest request, string version, string target, string kind, string timestamp) =>
        {
            var remote = store.Seed["remote_configuration"]!;
            var parts = target.Split('-');
            if (parts.Length < 4 || kind is not ("technical-configuration" or "feature-configuration"))
                return Api.Error(404, "NOT_FOUND", "Expected /api/{version}/configurations/{appId}-{language}-{country}-{os}/technical-configuration|feature-configuration.");
            lock (store.Gate)
            {
                if (kind == "feature-configuration" && store.ValidSession(Api.Bearer(request)) == null)
                    return Api.Error(401, "INVALID_TOKEN", "The feature configuration needs a login token.");
            }
            // Unchanged since the timestamp the app holds: no data.
            var current = (long)remote["timestamp"]!;
            if (long.TryParse(timestamp, out var held) && held >= current)
                return Api.Ok();
            JsonNode configuration;
            if (kind == "technical-configuration")
            {
                var baseUri = Api.BaseUri(request);
                var technical = remote["technical"]!.DeepClone().AsObject();
                technical["Authentication"]!["Uri"] = baseUri + "/auth";
                technical["ChallengeApi"]!["Uri"] = baseUri + "/auth";
                technical["BenefitsApi"]!["Uri"] = baseUri + "/benefits/v1";
                technical["MerchantEmvApi"]!["Uri"] = baseUri + "/benefits/v1";
                technical["GooglePlacesApi"]!["SearchUri"] = baseUri + "/places/autocomplete";
                technical["GooglePlacesApi"]!["DetailsUri"] = baseUri + "/places/details";
                technical["GooglePlacesApi"]!["ApiKey"] = (string)store.Seed["google_api_key"];
                configuration = technical;
            }
            else
                configuration = remote["features"]!.DeepClone();
            return Api.Ok(new JsonObject
            {
                ["app_id"] = string.Join('-', parts[..^3]),
                ["country_code"] = parts[^2].ToUpperInvariant(),
                ["os_code"] = parts[^1],
                ["type"] = kind == "technical-configuration" ? "technical" : "features",
                ["configuration"] = configuration,
                ["schema_version"] = (int)remote["schema_version"]!,
                ["id"] = $"{target}-{kind}-{current}",
                ["timestamp"] = current
            });
        });

        app.MapGet("/places/autocomplete", (string key, string input, string types, string components) =>
        {
            if (key != (string)store.Seed["google_api_key"])
                return Places(new JsonObject { ["predictions"] = new JsonArray() }, "REQUEST_DENIED", "The provided API key is invalid.");
            var country = components?.StartsWith("country:") == true ? components[8..] : null;
            var cities = types == "(cities)";
            var predictions = store.List("addresses").Select(a => a!.AsObject())
                .Where(a => country == null || string.Equals((string)a["country_code"], country, StringComparison.OrdinalIgnoreCase))
                .Select(a => (Address: a, Text: cities ? $"{a["locality"]}, {a["country"]}" : $"{a["street_number"]} {a["route"]}, {a["postal_code"]} {a["locality"]}, {a["country"]}"))
                .Where(p => !string.IsNullOrWhiteSpace(input) && input.Split(' ', ',').Where(w => w.Length > 0).All(w => p.Text.Contains(w, StringComparison.OrdinalIgnoreCase)))
                .GroupBy(p => p.Text).Select(g => g.First())
                .Select(p => (JsonNode)new JsonObject { ["description"] = p.Text, ["place_id"] = (string)p.Address["place_id"] + (cities ? "-city" : "") })
                .ToArray();
            return Places(new JsonObject { ["predictions"] = new JsonArray(predictions) }, predictions.Length > 0 ? "OK" : "ZERO_RESULTS", null);
        });

        app.MapGet("/places/details", (string key, string place_id) =>
        {
            if (key != (string)store.Seed["google_api_key"])
                return Places(new JsonObject(), "REQUEST_DENIED", "The provided API key is invalid.");
            var city = place_id?.EndsWith("-city") == true;
            var id = city ? place_id[..^5] : place_id;
            var a = store.List("addresses").Select(x => x!.AsObject()).FirstOrDefault(x => (string)x["place_id"] == id);
            if (a == null)
                return Places(new JsonObject(), "NOT_FOUND", null);
            JsonNode Component(string field, string type, string shortName = null) => new JsonObject
            {
                ["long_name"] = (string)a[field], ["short_name"] = shortName ?? (string)a[field],
                ["types"] = type is "locality" or "administrative_area_level_1" or "country" ? new JsonArray(type, "political") : new JsonArray(type)
            };
            var components = new JsonArray();
            if (!city)
            {
                components.Add(Component("street_number", "street_number"));
                components.Add(Component("route", "route"));
                components.Add(Component("postal_code", "postal_code"));
            }
            components.Add(Component("locality", "locality"));
            components.Add(Component("administrative_area_level_1", "administrative_area_level_1"));
            components.Add(Component("country", "country", (string)a["country_code"]));
            var formatted = city ? $"{a["locality"]}, {a["country"]}" : $"{a["street_number"]} {a["route"]}, {a["postal_code"]} {a["locality"]}, {a["country"]}";
            return Places(new JsonObject
            {
                ["result"] = new JsonObject { ["address_components"] = components, ["formatted_address"] = formatted, ["name"] = city ? (string)a["locality"] : $"{a["street_number"]} {a["route"]}" }
            }, "OK", null);
        });
    }

    /// <summary>Google's answer shape: the payload with status and, on failure, error_message.</summary>
    static IResult Places(JsonObject payload, string status, string error)
    {
        payload["status"] = status;
        if (error != null)
            payload["error_message"] = error;
        return Results.Json(payload);
    }
}
