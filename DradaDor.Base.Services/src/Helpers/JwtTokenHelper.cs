/*
 * Reads the "username" claim from a JWT by decoding its middle segment from Base64url and
 * deserialising it as JSON. Base64UrlDecode maps the URL-safe alphabet and restores padding so the
 * standard decoder accepts the text.
 */
using System;
using System.Text;
using Newtonsoft.Json;

namespace DradaDor.Base.Services.Helpers
{
    public static class JwtTokenHelper
    {
        public static string DecodeUsernameFromJwtToken(string token)
        {
            // A null or empty token returns null; any other token must contain at least one '.',
            // or reading segments[1] throws.
            if (string.IsNullOrEmpty(token))
                return null;

            var segments = token.Split('.');
            var base64EncodedPayload = segments[1];
            var jsonPayload = Base64UrlDecode(base64EncodedPayload);
            var payloadString = Encoding.UTF8.GetString(jsonPayload, 0, jsonPayload.Length); // Convert a UTF8 byte array to string
            var jwtToken = JsonConvert.DeserializeObject<UsernameJwtToken>(payloadString);

            // Returns null when the payload is JSON null or has no username property.
            return jwtToken?.Username;
        }

        private static byte[] Base64UrlDecode(string input)
        {
            var output = input;
            output = output.Replace('-', '+'); // 62nd char of encoding
            output = output.Replace('_', '/'); // 63rd char of encoding

            // A length that leaves remainder 1 cannot come from valid Base64url, so it throws; for
            // example, 10 characters leave 2 and become 12.
            switch (output.Length % 4) // Pad with trailing '='s
            {
                case 0:
                    break; // No pad chars in this case

                case 2:
                    output += "==";
                    break; // Two pad chars

                case 3:
                    output += "=";
                    break; // One pad char

                default:
                    throw new ArgumentNullException(nameof(input));
            }

            var b64Bytes = Convert.FromBase64String(output); // Standard base64 decoder
            
            return b64Bytes;
        }
    }

    /// <summary>
    /// Deserialisation target that holds only the username claim; other payload properties are
    /// ignored.
    /// </summary>
    public class UsernameJwtToken
    {
        [JsonProperty("username")]
        public string Username { get; set; }
    }
}
