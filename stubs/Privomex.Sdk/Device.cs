// Stand-in for the Privomex SDK's Java library: what it keeps on the device (this installation's
// application instance id, the keyrings activated here with their server URL and device key, in
// the app's preferences), its cryptography (PIN verifier and proof, device key signatures) and its
// HTTP client of the SCA server.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Android.Content;
using AndroidX.Biometric;

namespace Privomex.Sdk
{
    sealed class SdkException : Exception
    {
        public string Code { get; }

        public JsonObject Transaction { get; }

        public SdkException(string code, string message, JsonObject transaction = null) : base(message)
        {
            Code = code;
            Transaction = transaction;
        }
    }

    static class Device
    {
        const string Store = "privomex_sdk";
        static readonly object gate = new object();

        public static Context Context;

        static ISharedPreferences Preferences => (Context ?? Android.App.Application.Context).GetSharedPreferences(Store, FileCreationMode.Private);

        /// <summary>This installation of the app, as the SCA server knows it.</summary>
        public static string AppInstance
        {
            get {
                lock (gate) {
                    var id = Preferences.GetString("app_instance", null);
                    if (id == null) {
                        id = Guid.NewGuid().ToString("N");
                        Preferences.Edit().PutString("app_instance", id).Commit();
                    }
                    return id;
                }
            }
        }

        /// <summary>The keyrings activated on this device, with their server URL.</summary>
        public static Dictionary<string, string> Keyrings()
            => Preferences.All.Where(p => p.Key.StartsWith("keyring.", StringComparison.Ordinal))
                .ToDictionary(p => p.Key.Substring(8), p => p.Value as string);

        public static void Keep(string keyring, string url) => Preferences.Edit().PutString("keyring." + keyring, new Uri(url).AbsoluteUri).Commit();

        static DateTime? provenWith;

        /// <summary>Whether the biometric prompt succeeded (in the last 30 seconds) since the previous biometric proof: each success proves once.</summary>
        public static bool BiometricProven()
        {
            var last = BiometricPrompt.LastBiometricSuccess;
            if (last == null || last == provenWith || DateTime.UtcNow - last > TimeSpan.FromSeconds(30))
                return false;
            provenWith = last;
            return true;
        }

        public static bool HasBiometric()
            => BiometricManager.From(Context ?? Android.App.Application.Context).CanAuthenticate(BiometricManager.Authenticators.BiometricStrong) == BiometricManager.BiometricSuccess;

        public static string PinVerifier(string keyring, byte[] pin)
            => Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes(keyring + ":").Concat(pin ?? Array.Empty<byte>()).ToArray()));

        public static string PinProof(string keyring, byte[] pin, string challenge)
            => Convert.ToBase64String(HMACSHA256.HashData(Convert.FromBase64String(PinVerifier(keyring, pin)), Encoding.UTF8.GetBytes(challenge)));

        /// <summary>Makes the device key of a keyring (kept here) and answers its public half.</summary>
        public static string NewKey(string keyring)
        {
            using var key = ECDsa.Create(ECCurve.NamedCurves.nistP256);
            Preferences.Edit().PutString("key." + keyring, Convert.ToBase64String(key.ExportPkcs8PrivateKey())).Commit();
            return Convert.ToBase64String(key.ExportSubjectPublicKeyInfo());
        }

        /// <summary>The device key's signature of the challenge; none before the keyring has a device key.</summary>
        public static string Sign(string keyring, string challenge)
        {
            var stored = Preferences.GetString("key." + keyring, null);
            if (stored == null)
                return null;
            using var key = ECDsa.Create();
            key.ImportPkcs8PrivateKey(Convert.FromBase64String(stored), out _);
            return Convert.ToBase64String(key.SignData(Encoding.UTF8.GetBytes(challenge), HashAlgorithmName.SHA256));
        }
    }

    /// <summary>The SCA server's API: JSON over HTTP; an error answers {error, error_description[, transaction]}.</summary>
    static class Server
    {
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        public static JsonObject Get(string url, string path) => Send(HttpMethod.Get, url, path, null);

        public static JsonObject Post(string url, string path, JsonObject body) => Send(HttpMethod.Post, url, path, body);

        static JsonObject Send(HttpMethod method, string url, string path, JsonObject body)
        {
            if (string.IsNullOrEmpty(url))
                throw new SdkException("request_validation", "No server URL.");
            var request = new HttpRequestMessage(method, new Uri(new Uri(url.EndsWith("/") ? url : url + "/"), path));
            request.Headers.Add("X-App-Instance", Device.AppInstance);
            if (body != null)
                request.Content = new StringContent(body.ToJsonString(), Encoding.UTF8, "application/json");
            string text;
            HttpResponseMessage response;
            try {
                response = http.Send(request);
                text = response.Content.ReadAsStringAsync().Result;
            } catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException || e is AggregateException) {
                throw new SdkException("connection_lost", "The SCA server cannot be reached: " + e.Message);
            }
            var json = string.IsNullOrWhiteSpace(text) ? new JsonObject() : JsonNode.Parse(text) as JsonObject ?? new JsonObject();
            if (!response.IsSuccessStatusCode)
                throw new SdkException((string) json ["error"] ?? "server_error", (string) json ["error_description"] ?? response.ReasonPhrase, json ["transaction"] as JsonObject);
            return json;
        }
    }
}
