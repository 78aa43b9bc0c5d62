/*
 * Decrypts AES-encrypted JSON payloads into objects synchronously, after an asynchronous setup has
 * fetched the algorithm. Callers must await InitializeAsync after construction; it gets the AES
 * instance from IEncryptService and creates one decryptor that later DecryptJson calls reuse.
 * DecryptJsonFromBase64 decodes text and passes the bytes to DecryptJson. Dispose releases both
 * objects and clears them, after which decrypt calls throw ObjectDisposedException.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Serialization;

namespace DradaDor.Base.Security
{
    public class SecureDecryptorSync : IDisposable
    {
        private readonly IEncryptService _encryptService;
        private readonly IJsonSerializer _jsonSerializer;
        private AesManaged? _aes;
        private ICryptoTransform? _decryptor;

        internal SecureDecryptorSync(IEncryptService encryptService,
                                     IJsonSerializer jsonSerializer)
        {
            _encryptService = encryptService;
            _jsonSerializer = jsonSerializer;
        }

        internal async Task InitializeAsync(CancellationToken cancellationToken)
        {
            _aes = await _encryptService.GetSymmetricAlgorithmAsync(cancellationToken)
                                        .ConfigureAwait(false);

            // Cancellation is checked after the await. If it was requested, _aes is already
            // assigned but no decryptor exists, so decrypt calls throw while Dispose still
            // releases _aes.
            cancellationToken.ThrowIfCancellationRequested();

            if (_aes == null) {
                throw new ArgumentException("Cannot create AES symetric", nameof(_aes));
            }

            _decryptor = _aes.CreateDecryptor();
        }

        public T DecryptJson<T>(byte[] encryptedJsonData) where T : class
        {
            if (_aes == null || _decryptor == null) {
                throw new ObjectDisposedException("SecureDecryptorSync already disposed");
            }

            // The serializer reads plaintext directly from the CryptoStream, so no decrypted copy
            // is buffered here. A null deserialization result is rejected as invalid input.
            using var memoryStream = new MemoryStream(encryptedJsonData);
            using var cryptoStream = new CryptoStream(memoryStream, _decryptor, CryptoStreamMode.Read);

            var data = _jsonSerializer.Deserialize<T>(cryptoStream);
            if (data == null) {
                throw new ArgumentException("Value has empty or invalid JSON document", nameof(encryptedJsonData));
            }

            return data;
        }

        public T DecryptJsonFromBase64<T>(string encryptedJsonData) where T : class
        {
            if (string.IsNullOrWhiteSpace(encryptedJsonData)) {
                throw new ArgumentException("Encrypted data empty or null", nameof(encryptedJsonData));
            }

            // Invalid base64 throws FormatException from Convert before any decryption starts.
            var encryptedJsonBytes = Convert.FromBase64String(encryptedJsonData);

            return DecryptJson<T>(encryptedJsonBytes);
        }

        public void Dispose()
        {
            _aes?.Dispose();
            _aes = null;

            _decryptor?.Dispose();
            _decryptor = null;
        }
    }
}
