/*
 * Hashes a string's UTF-8 bytes with SHA-256 and returns the digest as 64 lowercase hex
 * characters.
 */
using System.Security.Cryptography;
using System.Text;

namespace DradaDor.Base.Security
{
    public static class HashExtensions
    {
        public static string ComputeSha256Hash(this string rawData)
        {
            using var sha256Hash = SHA256.Create();

            var bytes = sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(rawData));

            var builder = new StringBuilder();
            foreach (var t in bytes)
            {
                // The "x2" format keeps the leading zero, so byte 0x0A becomes "0a".
                builder.Append(t.ToString("x2"));
            }

            return builder.ToString();
        }
    }
}
