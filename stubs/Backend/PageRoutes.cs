// Stand-in for the web pages the app's configuration links to: the terms and conditions (the
// sign-up's terms step), the FAQ and the support page (the help links, e.g. "No activation code?").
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
                "faq" => ("Frequently asked questions", new[]
                {
                    "Where is my activation code? In the letter that came with your card.",
                    "How do I activate my card? Open the card in the app, then Activate my card, and type the code.",
                    "Where can I use my card? The app's Discover tab lists the shops that take it."
                }),
                "support" => ("Support", new[]
                {
                    "No activation code? Ask your employer for a new letter, or write to us with your card's last four digits.",
                    "Lost or stolen card? Block it in the app at once, then ask for a replacement.",
                    "We answer from Monday to Friday, 8:00 to 18:00."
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
