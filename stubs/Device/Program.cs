// Stand-in for the Android device that runs the app (the host's part): it starts the app as Android
// does (its [Application] class, then the MainLauncher activity with the launcher intent) through
// the Mono.Android stand-in, drains the app's main-thread queue, and takes a user's actions on
// standard input, printing the screen after each. Usage: Device [--data DIR] [--fresh]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Device
{
    public static class Program
    {
        const string Help = "actions: screen | tap ID | tap LIST#N [ID] | type ID TEXT | back | open URI | push KEY=VALUE... | browse [submit FIELD=VALUE...] | quit";

        static readonly HttpClient http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = true, CookieContainer = new CookieContainer() });
        static string tab;
        static string page;
        static int externalSeen;

        public static int Main(string[] args)
        {
            var data = args.SkipWhile(a => a != "--data").Skip(1).FirstOrDefault();
            if (data != null)
                ActivityThread.DataDirectory = Path.GetFullPath(data);
            if (args.Contains("--fresh") && Directory.Exists(ActivityThread.DataDirectory))
                Directory.Delete(ActivityThread.DataDirectory, true);
            Run(Console.In, Console.Out);
            return 0;
        }

        /// <summary>Starts the app and plays the actions read from <paramref name="input"/> until quit or its end.</summary>
        public static void Run(TextReader input, TextWriter output)
        {
            var app = typeof (DradaDor.Droid.Resource).Assembly;
            Screen.App = app;
            Safely(output, () => {
                ActivityThread.StartApplication(app);
                ActivityThread.LaunchMainActivity();
            });
            Drain(output);
            TakeBrowserTab(output);
            Screen.Print(output);
            Task<string> line = null;
            while (true) {
                line ??= Task.Run(input.ReadLine);
                // While the user thinks, the main thread goes on with the app's timers and replies.
                while (!line.Wait(50))
                    Safely(output, () => Looper.MainLooper.RunPending());
                var text = line.Result?.Trim();
                line = null;
                if (text == null || text == "quit")
                    return;
                if (text.Length == 0)
                    continue;
                Safely(output, () => Act(text, output));
                Drain(output);
                TakeBrowserTab(output);
                Screen.Print(output);
            }
        }

        static void Act(string text, TextWriter output)
        {
            var words = text.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            var arg = words.Length > 1 ? words[1] : null;
            switch (words[0]) {
            case "screen":
                break;
            case "tap" when arg != null:
                Tap(arg, words.Length > 2 ? words[2] : null, output);
                break;
            case "type" when words.Length > 2:
                if (Screen.Find(arg) is TextView field) {
                    field.RequestFocus();
                    field.Text = words[2];
                } else
                    output.WriteLine($"no text field {arg} on screen");
                break;
            case "back":
                var dialog = Dialog.Showing.LastOrDefault();
                if (dialog != null)
                    dialog.OnBackPressed();
                else
                    ActivityThread.PressBack();
                break;
            case "open" when arg != null:
                Open(arg);
                break;
            case "push":
                Firebase.Messaging.FirebaseMessaging.DeliverMessage(Pairs(text.Split(' ').Skip(1)));
                break;
            case "browse":
                Browse(text.Split(' ').Skip(1).ToArray(), output);
                break;
            default:
                output.WriteLine(Help);
                break;
            }
        }

        static void Tap(string target, string inner, TextWriter output)
        {
            View view;
            var hash = target.IndexOf('#');
            if (hash > 0 && int.TryParse(target.Substring(hash + 1), out var n)) {
                var listName = target.Substring(0, hash);
                if (listName == "item" && Dialog.Showing.LastOrDefault() is AlertDialog list && list.Items != null) {
                    list.ClickItem(n);
                    return;
                }
                var item = (Screen.Find(listName) as ViewGroup)?.GetChildAt(n);
                view = inner == null ? item : item?.FindViewById(Screen.IdOf(inner));
            } else
                view = Dialog.Showing.LastOrDefault() is AlertDialog alert && Enum.TryParse<DialogButtonType>(target, true, out var which)
                    ? alert.GetButton((int) which) : Screen.Find(target);
            if (view == null) {
                output.WriteLine($"nothing named {target} {inner} on screen");
                return;
            }
            // As a touch does: the tap goes to the view, or to the first clickable view that holds it.
            for (var v = view; v != null; v = v.Parent as View) {
                if (!v.Enabled) {
                    output.WriteLine($"{target} is disabled");
                    return;
                }
                if (v.PerformClick())
                    return;
            }
        }

        static void Open(string uri)
        {
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri));
            intent.AddCategory(Intent.CategoryBrowsable);
            ActivityThread.DeliverIntent(intent);
        }

        static Dictionary<string, string> Pairs(IEnumerable<string> words)
            => words.Select(w => w.Split('=', 2)).Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1]);

        /// <summary>The browser: a web page the app sent out (Custom Tabs or a VIEW intent for http/https) becomes the tab.</summary>
        static void TakeBrowserTab(TextWriter output)
        {
            var sent = ActivityThread.ExternalIntents;
            for (; externalSeen < sent.Count; externalSeen++) {
                var intent = sent[externalSeen];
                var scheme = intent.Data?.Scheme;
                if (intent.Action == Intent.ActionView && (scheme == "http" || scheme == "https")) {
                    tab = intent.Data.ToString();
                    page = null;
                    output.WriteLine($"browser tab opened: {tab}");
                } else
                    output.WriteLine($"sent outside the app: {intent}");
            }
        }

        static void Browse(string[] words, TextWriter output)
        {
            if (tab == null) {
                output.WriteLine("no browser tab open");
                return;
            }
            output.WriteLine($"browser tab: {tab}");
            HttpResponseMessage response;
            if (words.FirstOrDefault() == "submit") {
                page ??= http.GetStringAsync(tab).Result;
                var form = Regex.Match(page, "<form[^>]*>(.*?)</form>", RegexOptions.Singleline);
                var action = Regex.Match(form.Value, "action=\"([^\"]*)\"").Groups[1].Value;
                var fields = Regex.Matches(form.Groups[1].Value, "<input[^>]*>").ToDictionary(
                    m => Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value,
                    m => WebUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value));
                foreach (var pair in Pairs(words.Skip(1)))
                    fields[pair.Key] = pair.Value;
                response = http.PostAsync(new Uri(new Uri(tab), action), new FormUrlEncodedContent(fields)).Result;
            } else
                response = http.GetAsync(tab).Result;
            // Redirects as the browser follows them; an app scheme goes to the app that filters it.
            while (response.Headers.Location is Uri location) {
                var target = location.IsAbsoluteUri ? location : new Uri(new Uri(tab), location);
                if (target.Scheme != "http" && target.Scheme != "https") {
                    output.WriteLine($"browser: {target} goes back to the app");
                    tab = null;
                    page = null;
                    Open(target.OriginalString);
                    return;
                }
                tab = target.ToString();
                response = http.GetAsync(tab).Result;
            }
            page = response.Content.ReadAsStringAsync().Result;
            var shown = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(page, "<(script|style|title)[^>]*>.*?</\\1>", " ", RegexOptions.Singleline), "<[^>]+>", " "));
            var inputs = Regex.Matches(page, "<input(?![^>]*type=\"hidden\")[^>]*name=\"([^\"]*)\"").Select(m => m.Groups[1].Value);
            output.WriteLine($"browser: {(int) response.StatusCode} {Regex.Replace(shown, "\\s+", " ").Trim()}");
            if (inputs.Any())
                output.WriteLine($"  form fields: {string.Join(", ", inputs)}");
        }

        /// <summary>Runs the main looper until the app has nothing more to do for a while.</summary>
        static void Drain(TextWriter output)
        {
            // An error thrown on the main thread is printed; the rest of the queue still runs.
            for (var i = 0; i < 50 && !Safely(output, () => Looper.MainLooper.RunUntilIdle(TimeSpan.FromMilliseconds(800), TimeSpan.FromSeconds(30))); i++) {
            }
        }

        static bool Safely(TextWriter output, Action action)
        {
            try {
                action();
                return true;
            } catch (Exception e) {
                while ((e is TargetInvocationException || e is AggregateException) && e.InnerException != null)
                    e = e.InnerException;
                output.WriteLine($"app error: {e.GetType().Name}: {e.Message}");
                return false;
            }
        }
    }
}
