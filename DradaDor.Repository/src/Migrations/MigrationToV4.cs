/*
 * Rewrites each WalletCard User value so that the decrypted user name is stored again lowercased
 * and re-encrypted. InitializeAsync must finish first, because it fetches the encryptor and the
 * decryptor, and Migrate throws InvalidOperationException without them. Rows whose User cannot be
 * decrypted are deleted, and Dispose releases both crypto objects.
 */
using DradaDor.Base.Security;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Repository.Base;
using DradaDor.Repository.Entities;

namespace DradaDor.Repository.Migrations
{
    public class MigrationToV4 : SqliteMigrationBase
    {
        private readonly IEncryptService _encryptService;

        private SecureEncryptorSync _encryptor;
        private SecureDecryptorSync _decryptor;

        public MigrationToV4(IEncryptService encryptService)
        {
            _encryptService = encryptService;
        }

        public override async Task InitializeAsync(CancellationToken cancellationToken)
        {
            _encryptor = await _encryptService.GetEncryptorAsync(cancellationToken).ConfigureAwait(false);
            _decryptor = await _encryptService.GetDecryptorAsync(cancellationToken).ConfigureAwait(false);
        }

        public override void Migrate(IDatabaseTransactionConnection connection)
        {
            if (_decryptor == null || _encryptor == null)
                throw new InvalidOperationException("Call initialize before running migration");

            List<WalletCardEntity> cards = connection.GetAll<WalletCardEntity>();

            // The null-conditional check skips both a null list and an empty one.
            if (cards?.Count > 0)
            {
                foreach (WalletCardEntity card in cards)
                {
                    try
                    {
                        // Only CryptographicException is caught; any other exception leaves
                        // Migrate and stops the loop, so the cards that follow are not processed.
                        string user = _decryptor.DecryptJsonFromBase64<string>(card.User);
                        // For example, a decrypted "Alice" is stored again as the encryption of
                        // "alice".
                        string userLower = user.ToLower();

                        card.User = _encryptor.EncryptJsonToBase64(userLower);
                        connection.Update(card);
                    }
                    catch (CryptographicException)
                    {
                        // entries that can no longer be decrypted are deleted
                        connection.Delete(card);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes and nulls the crypto objects only on an explicit dispose, after the base class
        /// has run.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                _encryptor?.Dispose();
                _encryptor = null;

                _decryptor?.Dispose();
                _decryptor = null;
            }
        }
    }
}
