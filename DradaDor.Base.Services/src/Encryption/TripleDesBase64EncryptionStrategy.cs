/*
 * Encrypts strings with Triple DES in ECB mode with PKCS7 padding and returns Base64 text; the
 * constructor builds one encryptor from the key string, and every Encrypt call reuses it.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace DradaDor.Base.Services.Encryption
{
    public class TripleDesBase64EncryptionStrategy : IEncryptionStrategy
    {
        private readonly ICryptoTransform _cryptoTransform;

        public TripleDesBase64EncryptionStrategy(string encryptionKey)
        {
            if (string.IsNullOrWhiteSpace(encryptionKey))
            {
                throw new InvalidOperationException("Encryption key must not be null or empty");
            }

            // The key's UTF-8 byte count must be a length TripleDES accepts (16 or 24 bytes), or
            // setting Key throws.
            var bytesKey = Encoding.UTF8.GetBytes(encryptionKey);

            var tdesProvider = new TripleDESCryptoServiceProvider
            {
                Key = bytesKey,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };

            _cryptoTransform = tdesProvider.CreateEncryptor();
            tdesProvider.Clear();
        }

        public string Encrypt(string toEncrypt)
        {
            var plainBytes = Encoding.UTF8.GetBytes(toEncrypt);
            // PKCS7 pads to whole 8-byte blocks, so 5 input bytes give 8 and 8 bytes give 16.
            var encryptedBytes = _cryptoTransform.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
            return Convert.ToBase64String(encryptedBytes, 0, encryptedBytes.Length);
        }
    }
}
