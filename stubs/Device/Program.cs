// Stand-in for the Android device that runs the app (the host's part): it starts the app as Android
// does (its [Application] class, then the MainLauncher activity with the launcher intent) through
// the Mono.Android stand-in, drains the app's main-thread queue, and takes a user's actions on
// standard input, printing the screen after each. Usage: Device [--data DIR] [--fresh] [--locale TAG]
using System;
using System.Collections.Generic;
using System.Globalization;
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
        const string Help = "actions: screen | tap ID | tap LIST#N [ID] | type ID [TEXT] | date YYYY-MM-DD | scroll ID | back | open URI | push KEY=VALUE... | batch KEY=VALUE... | token [TOKEN]"
            + " | notification N | camera TEXT | biometric enrol|succeed|fail|cancel | lock on|off | nfc AMOUNT [CURRENCY] | nfc default on|off | browse [submit FIELD=VALUE... | link TEXT] | web ID submit [FIELD=VALUE...] | quit";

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
            // An installed app that ran before (its data kept): the phone booted, and tells it so.
            var booted = Directory.Exists(ActivityThread.DataDirectory);
            // As on Android, the app's home (LocalApplicationData...) is its own files folder, which exists.
            Environment.SetEnvironmentVariable("HOME", Path.Combine(ActivityThread.DataDirectory, "files"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify));
            // The device's locale (the user's language and region), which the app's culture follows.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture
                = new CultureInfo(args.SkipWhile(a => a != "--locale").Skip(1).FirstOrDefault() ?? "en-US");
            // A device whose fingerprint was enrolled before the app starts (enrolment outlives the app).
            if (args.Contains("--biometric"))
                AndroidX.Biometric.BiometricManager.EnrolledAuthenticators = AndroidX.Biometric.BiometricManager.Authenticators.BiometricStrong;
            Run(Console.In, Console.Out, booted);
            return 0;
        }

        /// <summary>Starts the app (after a boot, if <paramref name="booted"/>) and plays the actions read from <paramref name="input"/> until quit or its end.</summary>
        public static void Run(TextReader input, TextWriter output, bool booted = false)
        {
            var app = typeof (DradaDor.Droid.Resource).Assembly;
            Screen.App = app;
            Safely(output, () => {
                ActivityThread.StartApplication(app);
                // As Android does once after boot: BOOT_COMPLETED to the receivers the manifest declares for it.
                if (booted)
                    ActivityThread.SendBroadcast(Application.Context, new Intent(Intent.ActionBootCompleted));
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
            case "type" when arg != null:
                // The named field, or the first text field inside a composite one; no text clears it.
                var named = Screen.Find(arg);
                if ((named as TextView ?? Screen.Within(named).OfType<EditText>().FirstOrDefault()) is TextView field) {
                    field.RequestFocus();
                    field.Text = words.Length > 2 ? words[2] : string.Empty;
                } else
                    output.WriteLine($"no text field {arg} on screen");
                break;
            case "date" when arg != null:
                // The user sets the open date picker to YYYY-MM-DD.
                if (Dialog.Showing.LastOrDefault() is DatePickerDialog picker && DateTime.TryParseExact(arg, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                    picker.SetDate(date);
                else
                    output.WriteLine($"no date picker open for {arg}");
                break;
            case "scroll" when arg != null:
                // The user swipes the view one screen down.
                if (Screen.Find(arg) is View scrolled)
                    scrolled.ScrollBy(0, Math.Max(scrolled.Height, 1));
                else
                    output.WriteLine($"nothing named {arg} on screen");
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
                Firebase.Messaging.FirebaseMessaging.DeliverMessage(Pairs(text));
                break;
            case "batch":
                var pairs = Pairs(text);
                var bundle = new Bundle();
                foreach (var pair in pairs)
                    bundle.PutString(pair.Key, pair.Value);
                BatchSDK.Android.Batch.ReceivePush(bundle, pairs.GetValueOrDefault("title"), pairs.GetValueOrDefault("body"));
                break;
            case "token":
                Firebase.Messaging.FirebaseMessaging.DeliverToken(arg ?? Guid.NewGuid().ToString("N"));
                break;
            case "notification" when int.TryParse(arg, out var index):
                TapNotification(index, output);
                break;
            case "camera" when arg != null:
                if (Android.Gms.Vision.CameraSource.Running is { } camera)
                    camera.Show((text.Substring(text.IndexOf(' ') + 1), Android.Gms.Vision.Barcodes.BarcodeFormat.QrCode));
                else
                    output.WriteLine("no camera running");
                break;
            case "biometric" when arg == "enrol":
                AndroidX.Biometric.BiometricManager.EnrolledAuthenticators = AndroidX.Biometric.BiometricManager.Authenticators.BiometricStrong;
                break;
            case "biometric" when AndroidX.Biometric.BiometricPrompt.Showing is { } prompt:
                if (arg == "succeed")
                    prompt.Succeed();
                else if (arg == "fail")
                    prompt.Fail();
                else if (arg == "cancel")
                    prompt.Cancel();
                else
                    output.WriteLine(Help);
                break;
            case "biometric":
                output.WriteLine("no biometric prompt");
                break;
            case "lock" when arg == "on" || arg == "off":
                KeyguardManager.ScreenLock = arg == "on";
                break;
            case "nfc" when arg == "default" && words.Length > 2 && (words[2] == "on" || words[2] == "off"):
                // The user picks the default payment app in the NFC settings: the app's payment service, or none.
                Android.Nfc.CardEmulators.CardEmulation.DefaultPaymentService = words[2] == "on" ? Android.Nfc.CardEmulators.CardEmulation.PaymentServices.FirstOrDefault() : null;
                break;
            case "nfc" when decimal.TryParse(arg, NumberStyles.Number, CultureInfo.InvariantCulture, out var amount):
                Reader(amount, words.Length > 2 ? words[2].ToUpperInvariant() : "EUR", output);
                break;
            case "browse":
                Browse(text.Split(' ').Skip(1).ToArray(), output);
                break;
            case "web" when words.Length > 2 && words[2].StartsWith("submit"):
                // The user fills the form of the page a web view shows and sends it.
                if (Screen.Find(arg) is Android.Webkit.WebView web)
                    web.Submit(Pairs(words[2]));
                else
                    output.WriteLine($"no web view {arg} on screen");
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

        /// <summary>
        /// A contactless payment terminal the phone is held to: it selects the payment application
        /// (PPSE, then the AID it lists) and asks for the amount in the currency (EMV processing options);
        /// the card's answer (its token's DPAN, cryptogram and issuer URL) goes to the issuer for the
        /// authorization, whose outcome the terminal shows.
        /// </summary>
        static void Reader(decimal amount, string currency, TextWriter output)
        {
            var numeric = Java.Util.Currency.AvailableCurrencies.FirstOrDefault(c => c.CurrencyCode == currency)?.NumericCode ?? 0;
            string Send(string command) => Convert.ToHexString(Android.Nfc.CardEmulators.CardEmulation.Transceive(Convert.FromHexString(command)) ?? Array.Empty<byte>());
            var answer = Send("00A404000E325041592E5359532E444446303100");
            var listed = Regex.Match(answer, "4F([0-9A-F]{2})");
            if (answer.EndsWith("9000") && listed.Success) {
                var aid = answer.Substring(listed.Index + 4, Convert.ToInt32(listed.Groups[1].Value, 16) * 2);
                answer = Send("00A40400" + (aid.Length / 2).ToString("X2") + aid + "00");
            }
            if (answer.EndsWith("9000"))
                answer = Send("80A800000A8308" + ((long) (amount * 100)).ToString("D12") + numeric.ToString("D4") + "00");
            Android.Nfc.CardEmulators.CardEmulation.Deactivate();
            var shown = amount.ToString("F2", CultureInfo.InvariantCulture) + " " + currency;
            output.WriteLine(answer.Length < 4 ? $"terminal: {shown}, no card answers"
                : answer.EndsWith("9000") ? $"terminal: {shown} " + Authorize(Tags(Convert.FromHexString(answer[..^4])), (long) (amount * 100), numeric)
                : answer.EndsWith("6986") ? $"terminal: {shown}, see phone"
                : $"terminal: {shown} declined ({answer.Substring(answer.Length - 4)})");
        }

        /// <summary>The issuer's answer to the payment the card made: approved with the card's new balance, or declined with its reason.</summary>
        static string Authorize(Dictionary<string, string> card, long amount, int currency)
        {
            if (!card.TryGetValue("5F50", out var issuer) || !card.TryGetValue("5A", out var dpan))
                return "declined (no issuer named)";
            var url = System.Text.Encoding.ASCII.GetString(Convert.FromHexString(issuer)) + "/authorizations";
            var sent = new System.Text.Json.Nodes.JsonObject {
                ["dpan_id"] = dpan.TrimEnd('F'), ["amount"] = amount, ["currency"] = currency.ToString("D3"),
                ["cryptogram"] = card.GetValueOrDefault("9F26"), ["atc"] = card.GetValueOrDefault("9F36"),
            };
            try {
                var answer = System.Text.Json.Nodes.JsonNode.Parse(http.PostAsync(url, new StringContent(sent.ToJsonString(), System.Text.Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result)?["data"];
                return (string) answer?["result"] == "approved"
                    ? $"approved, balance {((double) answer ["balance"] / 100).ToString("F2", CultureInfo.InvariantCulture)} {answer ["currency"]}"
                    : $"declined ({answer?["reason"] ?? "no answer"})";
            } catch (AggregateException e) {
                return $"declined (issuer unreachable: {e.GetBaseException().Message})";
            }
        }

        /// <summary>The data objects of a card's BER-TLV answer, templates opened, by tag (hex values).</summary>
        static Dictionary<string, string> Tags(byte[] data)
        {
            var tags = new Dictionary<string, string>();
            for (var i = 0; i + 1 < data.Length;) {
                var start = i;
                if ((data[i++] & 0x1F) == 0x1F)
                    i++;
                var tag = Convert.ToHexString(data, start, i - start);
                int length = data[i++];
                if (length == 0x81)
                    length = data[i++];
                var value = data.Skip(i).Take(length).ToArray();
                i += length;
                if ((data[start] & 0x20) != 0)
                    foreach (var inner in Tags(value))
                        tags[inner.Key] = inner.Value;
                else
                    tags[tag] = Convert.ToHexString(value);
            }
            return tags;
        }

        /// <summary>The KEY=VALUE pairs after the action's name (a value with spaces in double quotes).</summary>
        static Dictionary<string, string> Pairs(string text)
            => Regex.Matches(text, "(\\S+?)=(?:\"([^\"]*)\"|(\\S*))").ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value);

        /// <summary>The user taps notification N of the shade: its intent goes out, and an auto-cancel one leaves.</summary>
        static void TapNotification(int index, TextWriter output)
        {
            var posted = NotificationManager.Posted.ElementAtOrDefault(index);
            if (posted.Value == null) {
                output.WriteLine($"no notification#{index}");
                return;
            }
            if (posted.Value.AutoCancel)
                ((NotificationManager) Application.Context.GetSystemService(Context.NotificationService)).Cancel(posted.Key.tag, posted.Key.id);
            posted.Value.ContentIntent?.Send();
        }

        /// <summary>The browser: a web page the app sent out (Custom Tabs or a VIEW intent for http/https) becomes the tab; another app that takes an intent is named.</summary>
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
                } else if (Application.Context.PackageManager.ResolveActivity(intent, 0)?.ActivityInfo is { } other)
                    output.WriteLine($"{other.PackageName}/{other.Name} opened: {intent.Data}");
                else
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
                foreach (var pair in Pairs(string.Join(" ", words.Skip(1))))
                    fields[pair.Key] = pair.Value;
                response = http.PostAsync(new Uri(new Uri(tab), action), new FormUrlEncodedContent(fields)).Result;
            } else if (words.FirstOrDefault() == "link") {
                // The user taps the page's link that shows TEXT; an app scheme goes to the app that filters it.
                page ??= http.GetStringAsync(tab).Result;
                var text = string.Join(" ", words.Skip(1));
                var href = Regex.Matches(page, "<a[^>]*href=\"([^\"]*)\"[^>]*>(.*?)</a>", RegexOptions.Singleline)
                    .FirstOrDefault(m => WebUtility.HtmlDecode(m.Groups[2].Value).Contains(text))?.Groups[1].Value;
                if (href == null) {
                    output.WriteLine($"no link {text} on the page");
                    return;
                }
                var target = new Uri(new Uri(tab), WebUtility.HtmlDecode(href));
                if (target.Scheme != "http" && target.Scheme != "https") {
                    output.WriteLine($"browser: {target} goes back to the app");
                    tab = null;
                    page = null;
                    Open(target.OriginalString);
                    return;
                }
                tab = target.ToString();
                response = http.GetAsync(tab).Result;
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
