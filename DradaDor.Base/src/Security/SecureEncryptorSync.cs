/*
 * Serializes objects to JSON and encrypts them with AES, returning raw bytes or base64 text.
 * InitializeAsync must be awaited after construction; it gets the AES instance from
 * IEncryptService and creates a single encryptor that each EncryptJson call reuses.
 * EncryptJsonToBase64 rejects null and encodes the bytes from EncryptJson. Dispose releases both
 * the algorithm and the encryptor.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Serialization;

namespace DradaDor.Base.Security
{
    public class SecureEncryptorSync : IDisposable
    {
        private readonly IEncryptService _encryptService;
        private readonly IJsonSerializer _jsonSerializer;
        private AesManaged? _aes;
        private ICryptoTransform? _encryptor;

        internal SecureEncryptorSync(IEncryptService encryptService,
                                     IJsonSerializer jsonSerializer)
        {
            _encryptService = encryptService;
            _jsonSerializer = jsonSerializer;
        }

        internal async Task InitializeAsync(CancellationToken cancellationToken)
        {
            _aes = await _encryptService.GetSymmetricAlgorithmAsync(cancellationToken)
                                        .ConfigureAwait(false);

            // Cancellation is checked only after the algorithm is obtained, so the throw leaves
            // _aes set and _encryptor null.
            cancellationToken.ThrowIfCancellationRequested();

            if (_aes == null) {
                throw new ArgumentException("Cannot create AES symetric", nameof(_aes));
            }

            _encryptor = _aes.CreateEncryptor();
        }

        public byte[] EncryptJson<T>(T data) where T : class
        {
            if (_aes == null || _encryptor == null) {
                throw new ObjectDisposedException("SecureDecryptorSync already disposed");
            }

            using var memoryStream = new MemoryStream();
            using var cryptoStream = new CryptoStream(memoryStream, _encryptor, CryptoStreamMode.Write);
            _jsonSerializer.Serialize(data, cryptoStream);
            // Writes the final padded block. Without it, the last partial block never reaches the
            // memory stream and the ciphertext is cut short.
            cryptoStream.FlushFinalBlock();

            return memoryStream.ToArray();
        }

        public string EncryptJsonToBase64<T>(T data) where T : class
        {
            if (data is null) {
                throw new ArgumentNullException(nameof(data));
            }

            return Convert.ToBase64String(EncryptJson(data));
        }

        public void Dispose()
        {
            _aes?.Dispose();
            _encryptor?.Dispose();
        }
    }
}
