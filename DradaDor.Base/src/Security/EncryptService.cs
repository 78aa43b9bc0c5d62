/*
 * Encrypts and decrypts strings, JSON-serialized objects and byte arrays with AES, using one key
 * and one IV kept in secure storage under "STORAGE_KEY" and "STORAGE_IV". Every public operation
 * first calls GetSymmetricAlgorithmAsync, which reads both values and, when either is missing or
 * empty, hands off to InitializeAsync to generate and persist a new pair under a semaphore. String
 * and JSON ciphertext is returned as Base64, while byte arrays stay raw. The same stored key and
 * IV are applied to every call, so earlier output decrypts only while both stored values stay
 * unchanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Serialization;

namespace DradaDor.Base.Security
{
    /// <summary>
    /// Cryptography service
    /// </summary>
    public class EncryptService : IEncryptService
    {
        /// <summary>
        /// Set on AesManaged before any GenerateKey call, so generated keys are 32 bytes.
        /// </summary>
        private const int KeySize = 256;
        private readonly ISecureStorage _secureStorage;
        private readonly IJsonSerializer _jsonSerializer;
        /// <summary>
        /// Count of one lets only one InitializeAsync run at a time, so two first callers cannot
        /// each generate and store a different key.
        /// </summary>
        private readonly SemaphoreSlim _semaphoreSlim = new SemaphoreSlim(1, 1);

        public EncryptService(ISecureStorage secureStorage, IJsonSerializer jsonSerializer)
        {
            _secureStorage = secureStorage;
            _jsonSerializer = jsonSerializer;
        }

        #region Private Methods.

        /// <summary>
        /// Fills the passed-in instance from storage, generating and saving a new pair only if
        /// storage is still empty once the lock is held; returns that same instance.
        /// </summary>
        private async Task<AesManaged> InitializeAsync(AesManaged aes, CancellationToken cancellationToken)
        {
            await _semaphoreSlim.WaitAsync(cancellationToken).ConfigureAwait(false);

            try
            {
                // Storage is read again inside the lock because another caller may have stored a
                // pair while this one was waiting.
                var ivStr = await _secureStorage.GetAsync("STORAGE_IV").ConfigureAwait(false);
                var keyStr = await _secureStorage.GetAsync("STORAGE_KEY").ConfigureAwait(false);

                if (string.IsNullOrEmpty(keyStr) || string.IsNullOrEmpty(ivStr))
                {
                    aes.GenerateIV();
                    aes.GenerateKey();

                    keyStr = Convert.ToBase64String(aes.Key);
                    ivStr = Convert.ToBase64String(aes.IV);

                    // The key is written before the IV; if the IV write fails, the next call sees
                    // an empty IV and regenerates both, replacing the stored key.
                    await _secureStorage.SetAsync("STORAGE_KEY", keyStr).ConfigureAwait(false);
                    await _secureStorage.SetAsync("STORAGE_IV", ivStr).ConfigureAwait(false);
                }

                // Both branches go through Base64 decoding, so freshly generated and previously
                // stored values are applied the same way.
                aes.Key = Convert.FromBase64String(keyStr);
                aes.IV = Convert.FromBase64String(ivStr);

                return aes;
            }
            finally
            {
                // Released in finally so a storage or Base64 failure cannot leave the semaphore
                // held and block every later initialization.
                _semaphoreSlim.Release();
            }
        }
        #endregion

        /// <summary>
        /// Reads storage without the lock as a fast path and only takes the locked path when a
        /// value is missing. The caller owns the returned AesManaged and must dispose it.
        /// </summary>
        public async Task<AesManaged> GetSymmetricAlgorithmAsync(CancellationToken cancellationToken)
        {
            var aes = new AesManaged { KeySize = KeySize };

            var keyStr = await _secureStorage.GetAsync("STORAGE_KEY").ConfigureAwait(false);
            // GetAsync takes no token, so cancellation is checked between the awaits instead.
            cancellationToken.ThrowIfCancellationRequested();

            var ivStr = await _secureStorage.GetAsync("STORAGE_IV").ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();

            if (string.IsNullOrEmpty(keyStr) || string.IsNullOrEmpty(ivStr))
            {
                return await InitializeAsync(aes, cancellationToken).ConfigureAwait(false);
            }

            cancellationToken.ThrowIfCancellationRequested();

            // A stored value that is not valid Base64 makes FromBase64String throw a
            // FormatException here.
            aes.Key = Convert.FromBase64String(keyStr);
            aes.IV = Convert.FromBase64String(ivStr);
            aes.Padding = PaddingMode.PKCS7;

            return aes;
        }

        /// <summary>
        /// Serializes straight into the CryptoStream, so no intermediate JSON string is built.
        /// </summary>
        public async Task<string> EncryptJsonAsync<T>(T value, CancellationToken cancellationToken)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            var ms = new MemoryStream();
            await using (ms.ConfigureAwait(false))
            {
                using (var aes = await GetSymmetricAlgorithmAsync(cancellationToken).ConfigureAwait(false))
                {
                    using (var encryptor = aes.CreateEncryptor())
                    {
                        var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write);

                        await using (cs.ConfigureAwait(false))
                        {
                            // Json to MemoryStream and convert to ByteArray
                            _jsonSerializer.Serialize(value, cs);
                            // Writes the final PKCS7-padded block; without it ms would lack the
                            // last block. For example, 20 bytes of JSON become 32 bytes of
                            // ciphertext and 44 Base64 characters.
                            cs.FlushFinalBlock();

                            // Read inside the using so the result is taken before the streams are
                            // disposed.
                            return Convert.ToBase64String(ms.ToArray());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds an encryptor around this service and its serializer and awaits its initialization
        /// before handing it out.
        /// </summary>
        public async Task<SecureEncryptorSync> GetEncryptorAsync(CancellationToken cancellationToken)
        {
            var encryptor = new SecureEncryptorSync(this, _jsonSerializer);
            await encryptor.InitializeAsync(cancellationToken).ConfigureAwait(false);

            return encryptor;
        }

        /// <summary>
        /// Expects Base64 produced by EncryptJsonAsync with the same stored key and IV; padding is
        /// checked when the last block is read.
        /// </summary>
        public async Task<T> DecryptJsonAsync<T>(string value, CancellationToken cancellationToken)
        {
            var ms = new MemoryStream(Convert.FromBase64String(value));
            await using (ms.ConfigureAwait(false))
            {
                using (var aes = await GetSymmetricAlgorithmAsync(cancellationToken).ConfigureAwait(false))
                {
                    using (var decryptor = aes.CreateDecryptor())
                    {
                        var cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read);

                        await using (cs.ConfigureAwait(false))
                        {
                            var jsonObject = _jsonSerializer.Deserialize<T>(cs);

                            // A payload that deserializes to null, such as the JSON literal null,
                            // is reported as an invalid argument instead of being returned.
                            if (jsonObject == null)
                            {
                                throw new ArgumentException("Value has empty or invalid JSON document", nameof(value));
                            }

                            return jsonObject;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a decryptor around this service and its serializer and awaits its initialization
        /// before handing it out.
        /// </summary>
        public async Task<SecureDecryptorSync> GetDecryptorAsync(CancellationToken cancellationToken)
        {
            var decryptor = new SecureDecryptorSync(this, _jsonSerializer);
            await decryptor.InitializeAsync(cancellationToken).ConfigureAwait(false);

            return decryptor;
        }

        /// <summary>
        /// Delegates to the string extension of the same name; no key or storage is involved.
        /// </summary>
        public string ComputeSha256Hash([NotNull] string rawData)
        {
            return rawData.ComputeSha256Hash();
        }


        public async Task<string> EncryptStringAsync(string value, CancellationToken cancellationToken)
        {

            
            // Returns before touching storage, so an empty input never creates a key.
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
             }

            var ms = new MemoryStream();
            await using (ms.ConfigureAwait(false))
            {
                using (var aes = await GetSymmetricAlgorithmAsync(cancellationToken).ConfigureAwait(false))
                {
                    using (var encryptor = aes.CreateEncryptor())
                    {
                        var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write);

                        await using (cs.ConfigureAwait(false))
                        {
                            // UTF-8 bytes are encrypted; for example, "héllo" is 6 bytes, padded
                            // to 16, giving 24 Base64 characters.
                            var x = Encoding.UTF8.GetBytes(value);

                            await cs.WriteAsync(x, 0, x.Length , cancellationToken).ConfigureAwait(false);
                            
                            cs.FlushFinalBlock();

                            return Convert.ToBase64String(ms.ToArray());
                        }
                    }
                }
            }
        }

        public async Task<string> DecryptStringAsync(string value, CancellationToken cancellationToken)
        {


            // Only null short-circuits; an empty string still goes on to Base64 decoding and
            // decryption.
            if (value == null)
            {
                return string.Empty;
            }

            var ms = new MemoryStream(Convert.FromBase64String(value));
            await using (ms.ConfigureAwait(false))
            {

                using (var aes = await GetSymmetricAlgorithmAsync(cancellationToken).ConfigureAwait(false))
                {
                    using (var decryptor = aes.CreateDecryptor())
                    {
                        var cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read);

                        await using (cs.ConfigureAwait(false))
                        {
                            // Decodes as UTF-8 to match the encoding used by EncryptStringAsync.
                            using (var reader = new StreamReader(cs, Encoding.UTF8))
                            {
                                return await reader.ReadToEndAsync().ConfigureAwait(false);
                            }

                        }
                    }
                }
            }
           
        }

        /// <summary>
        /// Returns raw ciphertext rather than Base64. Because PKCS7 always adds padding, a 16-byte
        /// input yields 32 bytes.
        /// </summary>
        public async Task<byte[]> EncryptArrayAsync(byte[] value, CancellationToken cancellationToken)
        {


            var ms = new MemoryStream();
            await using (ms.ConfigureAwait(false))
            {

                using (var aes = await GetSymmetricAlgorithmAsync(cancellationToken).ConfigureAwait(false))
                {
                    using (var encryptor = aes.CreateEncryptor())
                    {
                        var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write);

                        await using (cs.ConfigureAwait(false))
                        {
                            await cs.WriteAsync(value, 0, value.Length, cancellationToken).ConfigureAwait(false);

                            cs.FlushFinalBlock();

                            return ms.ToArray();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The decrypted length is not known in advance, so the CryptoStream is copied into a
        /// growing buffer; padding is removed when the final block is read.
        /// </summary>
        public async Task<byte[]> DecryptArrayAsync(byte[] value, CancellationToken cancellationToken)
        {


            var ms = new MemoryStream(value);
            await using (ms.ConfigureAwait(false))
            {

                using (var aes = await GetSymmetricAlgorithmAsync(cancellationToken).ConfigureAwait(false))
                {
                    using (var decryptor = aes.CreateDecryptor())
                    {
                        var cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read);

                        await using (cs.ConfigureAwait(false))
                        {
                            await using (var tempMemory = new MemoryStream())
                            {
                                await cs.CopyToAsync(tempMemory, cancellationToken).ConfigureAwait(false);
                              
                                return tempMemory.ToArray();
                            }

                        }
                    }
                }
            }
        }
    }
}
