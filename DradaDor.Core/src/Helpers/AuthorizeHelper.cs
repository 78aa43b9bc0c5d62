/*
 * Produces a random token from 64 bytes of a cryptographic random generator, encoded by
 * CodeVerifierHelper.ToBase64.
 */
using DradaDor.Base.Helpers;
using System.Security.Cryptography;
using System.Text;

namespace DradaDor.Core.Helpers
{
    public static class AuthorizeHelper
    {
        public static string GenerateCodeVerifier()
        {
            using var rng = RandomNumberGenerator.Create();
            var tokenData = new byte[64];

            rng.GetBytes(tokenData);

            var tokenBase64Encoded = CodeVerifierHelper.ToBase64(tokenData);
            return tokenBase64Encoded;
        }
    }
}
