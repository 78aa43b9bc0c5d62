// Stand-in for the wallet SDK's Java library: the wallet it keeps on the device (in the app's data
// folder, as the SDK's secure storage: gateway configuration, secure enrolment, the device's
// enrolment with its push token, the digitized cards with their payment keys, the default card,
// the cardholder verification method) and the part its gateway server plays: the cards it
// provisions or deletes reach the device as RENDAREN pushes through Firebase, and the card's issuer
// hears of each token it provisions or deletes (the issuer's URL comes with the card data) and hands
// the token's key for its cryptograms.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Android.App;

namespace Com.Dalmevik.Mfs.Mwsdk
{
    /// <summary>A card digitized in the wallet.</summary>
    sealed class WalletCard
    {
        public string DigitalCardId { get; set; }
        public string TokenizedCardId { get; set; }
        public string CardRef { get; set; }
        public string FpanLastFour { get; set; }
        public string DpanLastFour { get; set; }
        public string Expiry { get; set; }
        /// <summary>PENDING until the server provisions it, then ACTIVE, SUSPENDED or RETIRED.</summary>
        public string State { get; set; } = "PENDING";
        public string ActivationCode { get; set; }
        public int PaymentsLeft { get; set; }
        /// <summary>The token's card number (DPAN), the issuer's URL and the authentication data the issuer gave with the card.</summary>
        public string Dpan { get; set; }
        public string IssuerUrl { get; set; }
        public string Authentication { get; set; }
        /// <summary>The key the issuer handed for the token's cryptograms (base64), and its application transaction counter.</summary>
        public string Key { get; set; }
        public int Atc { get; set; }
    }

    sealed class WalletData
    {
        public string Provider { get; set; }
        public string WalletApplication { get; set; }
        public string GatewayUrl { get; set; }
        public string SecureEnrollment { get; set; } = "WSE_REQUIRED";
        public string Enrollment { get; set; } = "ENROLLMENT_NEEDED";
        public string UserId { get; set; }
        public string PushToken { get; set; }
        public string Cvm { get; set; }
        public string DefaultCard { get; set; }
        public int DomesticCurrency { get; set; }
        public List<WalletCard> Cards { get; set; } = new List<WalletCard>();
    }

    static class Wallet
    {
        public const int PaymentKeys = 10;
        public const string Sender = "RENDAREN";

        static WalletData data;

        static string File => Path.Combine(ActivityThread.DataDirectory, "files", "mwsdk", "wallet.json");

        public static WalletData Data {
            get {
                if (data == null)
                    data = System.IO.File.Exists(File) ? JsonSerializer.Deserialize<WalletData>(System.IO.File.ReadAllText(File)) : new WalletData();
                return data;
            }
        }

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(File));
            System.IO.File.WriteAllText(File, JsonSerializer.Serialize(Data));
        }

        /// <summary>The SDK's state in this process: it is initialized again after each start.</summary>
        public static string ServiceState { get; set; } = "STATE_NOT_INITIALIZED";

        public static bool Configured => Data.Provider != null;

        /// <summary>The wallet's id at the gateway: this installation of this wallet application.</summary>
        public static string WalletId => Configured ? Id("W", Data.Provider, Data.WalletApplication, ActivityThread.DataDirectory) : null;

        public static string Id(string prefix, params string[] parts)
            => prefix + Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(string.Join("|", parts))), 0, 8);

        public static WalletCard ByToken(string tokenizedCardId) => Data.Cards.FirstOrDefault(c => c.TokenizedCardId == tokenizedCardId);

        public static WalletCard ByDigitalId(string digitalCardId) => Data.Cards.FirstOrDefault(c => c.DigitalCardId == digitalCardId);

        public static IEnumerable<WalletCard> Provisioned => Data.Cards.Where(c => c.State != "PENDING");

        // ---- the gateway server's part ----

        /// <summary>Card data the issuer encrypted for the gateway (the Backend's digitization answer): null when unreadable.</summary>
        public static JsonObject PassData(byte[] encrypted)
        {
            try {
                var card = JsonNode.Parse(Convert.FromBase64String(Encoding.UTF8.GetString(encrypted))) as JsonObject;
                return (string) card?["card_ref"] != null && (string) card["masked_pan"] != null ? card : null;
            } catch (System.Exception e) when (e is FormatException || e is JsonException) {
                return null;
            }
        }

        /// <summary>The server provisions a card once its enrolment is complete, if its issuer takes the token: its payment keys, then its activation.</summary>
        public static void Provision(WalletCard card)
        {
            if (!TellIssuer(card, true))
                return;
            Push("CBP.info.tokenProvisioned", card, "The card is provisioned on the device.");
            Push("CBP.info.tokenResumed", card, "The card is active.", 400);
        }

        static readonly HttpClient issuer = new HttpClient();

        /// <summary>The token service tells the card's issuer that it provisioned (or deleted) the card's token, keeping the key the issuer hands; false when the issuer refuses it.</summary>
        public static bool TellIssuer(WalletCard card, bool provisioned)
        {
            if (card.IssuerUrl == null)
                return false;
            try {
                var answer = provisioned
                    ? issuer.PostAsJsonAsync(card.IssuerUrl + "/tokens", new { dpan_id = card.Dpan, authentication_data = card.Authentication }).Result
                    : issuer.DeleteAsync(card.IssuerUrl + "/tokens/" + card.Dpan).Result;
                if (provisioned && answer.IsSuccessStatusCode)
                    card.Key = (string) JsonNode.Parse(answer.Content.ReadAsStringAsync().Result)?["data"]?["key"];
                return answer.IsSuccessStatusCode;
            } catch (AggregateException) {
                return false;
            }
        }

        /// <summary>A push of the gateway server to the device (if the device registered a push token).</summary>
        public static void Push(string messageCode, WalletCard card, string text, long delayMillis = 200)
        {
            if (string.IsNullOrEmpty(Data.PushToken))
                return;
            var message = new Dictionary<string, string> {
                ["sender"] = Sender,
                ["wallet_id"] = WalletId,
                ["msg_code"] = messageCode,
                ["msg_text"] = text,
                ["digital_card_id"] = card.DigitalCardId,
                ["tokenized_card_id"] = card.TokenizedCardId,
            };
            JavaClass.Later(() => Firebase.Messaging.FirebaseMessaging.DeliverMessage(message), delayMillis);
        }
    }
}
