// Stand-in for Google Play services' TapAndPay (com.google.android.gms.tapandpay, the Google Pay
// wallet on the device): the client's active wallet, its tokens and their status, push
// provisioning of the card an issuer encrypted for the token service, selection as default and
// deletion. The calls that need the user open Google Pay's screen over the app's activity
// (GooglePayActivity), which answers it with an activity result; the wallet's changes reach the
// data-changed listeners. The wallet (its id, tokens and default) is kept in the data folder, as
// Google Pay keeps it on the phone; the card's issuer hears of each token Google Pay's token service
// provisions or deletes (the issuer's URL comes with the card data). Registered with the Android
// host when the library is loaded.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Android.App;
using Android.Content;
using Android.Gms.Common.Apis;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Tapandpay
{
    sealed class TapAndPay : JavaClassStandIn
    {
        const string Package = "com/google/android/gms/tapandpay/";
        public const int TokenStateActive = 5;
        public const int NoActiveWallet = 15002;
        public const int TokenNotFound = 15003;

        /// <summary>A token of the wallet, for a card of the issuer (whose URL and authentication data came with the card).</summary>
        public sealed class Token
        {
            public string IssuerTokenId { get; set; }
            public string DisplayName { get; set; }
            public string LastDigits { get; set; }
            public int State { get; set; } = TokenStateActive;
            public string IssuerUrl { get; set; }
            public string Authentication { get; set; }
        }

        sealed class Wallet
        {
            public string WalletId { get; set; }
            public List<Token> Tokens { get; set; } = new List<Token>();
            public string Selected { get; set; }
        }

        static Wallet wallet;

        static string WalletFile => Path.Combine(ActivityThread.DataDirectory, "gms", "tapandpay.json");

        static Wallet Kept => wallet ??= File.Exists(WalletFile) ? JsonSerializer.Deserialize<Wallet>(File.ReadAllText(WalletFile)) : new Wallet();

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(WalletFile));
            File.WriteAllText(WalletFile, JsonSerializer.Serialize(Kept));
        }

        public static string WalletId {
            get => Kept.WalletId;
            set {
                Kept.WalletId = value;
                Save();
            }
        }

        public static List<Token> Tokens => Kept.Tokens;

        public static string Selected {
            get => Kept.Selected;
            set {
                Kept.Selected = value;
                Save();
            }
        }
        static readonly List<object> listeners = new List<object>();
        static readonly Dictionary<IntPtr, Token> statuses = new Dictionary<IntPtr, Token>();
        static readonly ConditionalWeakTable<object, JsonObject> builders = new ConditionalWeakTable<object, JsonObject>();

        [ModuleInitializer]
        internal static void Load()
        {
            var standIn = new TapAndPay();
            foreach (var name in new[] { "TapAndPay", "TapAndPayClient", "issuer/TokenStatus", "issuer/PushTokenizeRequest$Builder", "issuer/UserAddress", "issuer/UserAddress$Builder" })
                Register(Package + name, standIn);
        }

        public override object Invoke(object self, string name, string signature, object[] args)
        {
            switch (name) {
            // A client for the context (the app may dispose its own).
            case "getClient":
                return NewObject(Package + "TapAndPayClient", "client");
            case "getActiveWalletId":
                return WalletId != null ? PlayTask.Succeeded(new Java.Lang.String(WalletId)) : PlayTask.Failed(new ApiException(NoActiveWallet));
            case "getTokenStatus":
                var token = Tokens.FirstOrDefault(t => t.IssuerTokenId == (string) args [1]);
                if (token == null)
                    return PlayTask.Failed(new ApiException(TokenNotFound));
                var status = new Java.Lang.Object();
                statuses [status.Handle] = token;
                return PlayTask.Succeeded(status);
            case "getTokenState":
                return statuses.TryGetValue(((IJavaObject) self).Handle, out var of) ? of.State : 0;
            case "isSelected":
                return statuses.TryGetValue(((IJavaObject) self).Handle, out of) && of.IssuerTokenId == Selected;
            case "registerDataChangedListener":
                listeners.Add(args [0]);
                return PlayTask.Succeeded(null);
            case "removeDataChangedListener":
                listeners.Remove(args [0]);
                return PlayTask.Succeeded(null);
            // The calls Google Pay answers on its own screen: (activity, ..., requestCode).
            case "createWallet":
                GooglePayActivity.Show((Activity) args [0], (int) args [1], name, null);
                return null;
            case "pushTokenize":
                GooglePayActivity.Show((Activity) args [0], (int) args [2], name, StateOf(args [1]) as JsonObject);
                return null;
            case "requestSelectToken":
            case "requestDeleteToken":
                GooglePayActivity.Show((Activity) args [0], (int) args [3], name, new JsonObject { ["token"] = (string) args [1] });
                return null;
            // The request builders keep what the app sets.
            case "<init>":
                builders.Add(self, new JsonObject());
                return null;
            case "newBuilder":
                return NewObject(Package + "issuer/UserAddress$Builder", new JsonObject());
            case "build":
                return NewObject(Package + (signature.Contains("UserAddress") ? "issuer/UserAddress" : "issuer/PushTokenizeRequest"), Values(self).DeepClone());
            default:
                if (name.StartsWith("set", StringComparison.Ordinal) && args.Length == 1) {
                    Values(self) [name.Substring(3)] = args [0] switch {
                        byte[] bytes => Encoding.ASCII.GetString(bytes),
                        int number => number,
                        string text => text,
                        null => null,
                        var value => JsonValue.Create(value.ToString()),
                    };
                    return self;
                }
                return null;
            }
        }

        static JsonObject Values(object builder) => StateOf(builder) as JsonObject ?? builders.GetOrCreateValue(builder);

        /// <summary>Google Pay adds the issuer's card: the token service reads the opaque card (the Backend's encrypted card data).</summary>
        public static string Provision(JsonObject request)
        {
            JsonObject card;
            try {
                card = JsonNode.Parse(Convert.FromBase64String((string) request ["OpaquePaymentCard"])) as JsonObject;
            } catch (Exception e) when (e is FormatException || e is System.Text.Json.JsonException || e is ArgumentNullException) {
                return null;
            }
            if ((string) card?["card_ref"] == null)
                return null;
            var id = (string) card ["dpan_id"] ?? "T" + Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(WalletId + card ["card_ref"])), 0, 8);
            var token = new Token { IssuerTokenId = id, DisplayName = (string) request ["DisplayName"], LastDigits = (string) request ["LastDigits"],
                IssuerUrl = (string) card ["issuer_url"], Authentication = (string) card ["authentication_data"] };
            if (!TellIssuer(token, true))
                return null;
            Tokens.RemoveAll(t => t.IssuerTokenId == id);
            Tokens.Add(token);
            Selected ??= id;
            Save();
            return id;
        }

        /// <summary>Removes the token from the wallet (its issuer told of it); the next token becomes the default.</summary>
        public static void Delete(Token token)
        {
            TellIssuer(token, false);
            Tokens.Remove(token);
            if (Selected == token.IssuerTokenId)
                Selected = Tokens.FirstOrDefault()?.IssuerTokenId;
            Save();
        }

        static readonly HttpClient issuer = new HttpClient();

        /// <summary>The token service tells the card's issuer that it provisioned (or deleted) the token; false when the issuer refuses it.</summary>
        static bool TellIssuer(Token token, bool provisioned)
        {
            if (token.IssuerUrl == null)
                return false;
            try {
                var answer = provisioned
                    ? issuer.PostAsJsonAsync(token.IssuerUrl + "/tokens", new { dpan_id = token.IssuerTokenId, authentication_data = token.Authentication }).Result
                    : issuer.DeleteAsync(token.IssuerUrl + "/tokens/" + token.IssuerTokenId).Result;
                return answer.IsSuccessStatusCode;
            } catch (AggregateException) {
                return false;
            }
        }

        /// <summary>Tells the app's listeners that the wallet's data changed.</summary>
        public static void Changed()
        {
            foreach (var listener in listeners.ToArray())
                new Handler(Looper.MainLooper).Post(() => CallJava(listener, "onDataChanged", "()V"));
        }
    }

    /// <summary>The result of a Play services call.</summary>
    sealed class PlayTask : Android.Gms.Tasks.Task
    {
        public static PlayTask Succeeded(Java.Lang.Object result)
        {
            var task = new PlayTask();
            task.Complete(result, null, false);
            return task;
        }

        public static PlayTask Failed(Java.Lang.Exception exception)
        {
            var task = new PlayTask();
            task.Complete(null, exception, false);
            return task;
        }
    }

    /// <summary>Google Pay's screen over the app: the user confirms (or cancels) and the app's activity gets the result.</summary>
    [Activity]
    public class GooglePayActivity : Activity
    {
        const string Operation = "operation";
        const string Request = "request";

        internal static void Show(Activity activity, int requestCode, string operation, JsonObject request)
            => activity.StartActivityForResult(new Intent(activity, typeof (GooglePayActivity)).PutExtra(Operation, operation).PutExtra(Request, request?.ToJsonString()), requestCode);

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var operation = Intent.GetStringExtra(Operation);
            var request = JsonNode.Parse(Intent.GetStringExtra(Request) ?? "{}") as JsonObject;
            var token = TapAndPay.Tokens.FirstOrDefault(t => t.IssuerTokenId == (string) request ["token"]);
            switch (operation) {
            case "createWallet":
                TapAndPay.WalletId ??= "W" + Guid.NewGuid().ToString("N").Substring(0, 12);
                Done(Result.Ok, null);
                return;
            case "pushTokenize":
                Ask($"Add the card of {request ["DisplayName"]} ending in {request ["LastDigits"]} to Google Pay?", "Add card", () => {
                    var id = TapAndPay.Provision(request);
                    if (id == null)
                        Done((Result) CommonStatusCodes.DeveloperError, null);
                    else
                        Done(Result.Ok, new Intent().PutExtra("extra_issuer_token_id", id));
                });
                return;
            case "requestSelectToken" when token != null:
                Ask($"Use the card ending in {token.LastDigits} for contactless payments?", "Set as default", () => {
                    TapAndPay.Selected = token.IssuerTokenId;
                    Done(Result.Ok, null);
                });
                return;
            case "requestDeleteToken" when token != null:
                Ask($"Remove the card ending in {token.LastDigits} from Google Pay?", "Remove", () => {
                    TapAndPay.Delete(token);
                    Done(Result.Ok, null);
                });
                return;
            }
            Done((Result) TapAndPay.TokenNotFound, null);
        }

        void Ask(string question, string confirm, Action confirmed)
            => new AlertDialog.Builder(this)
                .SetTitle("Google Pay")
                .SetMessage(question)
                .SetPositiveButton(confirm, (s, e) => confirmed())
                .SetNegativeButton("Cancel", (s, e) => Done(Result.Canceled, null))
                .SetCancelable(false)
                .Show();

        void Done(Result result, Intent data)
        {
            SetResult(result, data);
            Finish();
            if (result == Result.Ok)
                TapAndPay.Changed();
        }
    }
}
