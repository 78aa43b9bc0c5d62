/*
 * Encodes bytes as unpadded, URL-safe base64 text.
 */
using System;
using System.Security.Cryptography;

namespace DradaDor.Base.Helpers
{
    public static class CodeVerifierHelper
    {
        public static string ToBase64(this byte[] bytes)
        {
            // Cuts at the first '=' and then swaps + and /, e.g. "+/8=" becomes "-_8".
            return Convert.ToBase64String(bytes)
                           .Split('=')[0]
                           .Replace('+', '-')
                           .Replace('/', '_');
        }
    }
}
