/*
 * Declares an encryption service that provides an AesManaged algorithm and encryptor and decryptor
 * objects. It encrypts a typed value to a string and decrypts a string back to a typed value, with
 * JSON in between. It also computes a SHA-256 hash of a string, the only synchronous member.
 */
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Security
{
    public interface IEncryptService
    {
        Task<AesManaged> GetSymmetricAlgorithmAsync(CancellationToken cancellationToken);
        Task<string> EncryptJsonAsync<T>(T value, CancellationToken cancellationToken);
        Task<SecureEncryptorSync> GetEncryptorAsync(CancellationToken cancellationToken);
        Task<T> DecryptJsonAsync<T>(string value, CancellationToken cancellationToken);
        Task<SecureDecryptorSync> GetDecryptorAsync(CancellationToken cancellationToken);
        string ComputeSha256Hash(string rawData);
    }
}
