// Stand-in for the web pages the app's configuration links to: the terms and conditions (the
// sign-up's terms step).
using System.Net;

namespace Backend;

public static class PageRoutes
{
    public static void Map(RouteGroupBuilder pages, Store store)
    {
        pages.MapGet("/{name}", (string name) =>
        {
            var legals = store.Seed["legals"]!;
            (string Title, string[] Paragraphs)? page = name switch
            {
                "terms" => ("Terms and conditions", new[]
                {
                    $"Version {legals["terms_and_conditions"]!["version"]}.",
                    (string)legals["display_text"],
                    "Your card and this app are for your own use: keep your password and your card's PIN secret.",
                    "Tell us at once if your card is lost or stolen: block it in the app."
                }),
                _ => null
            };
            if (page == null)
                return Results.Text("<html><body><p>No such page.</p></body></html>", "text/html", statusCode: 404);
            var body = string.Concat(page.Value.Paragraphs.Select(p => $"<p>{WebUtility.HtmlEncode(p)}</p>"));
            return Results.Text($"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>{page.Value.Title}</title></head><body><h1>{page.Value.Title}</h1>{body}</body></html>", "text/html");
        });
    }
}
