/*
 * Stores wallet cards in SQLite, separated by contactless payment type. The card reference,
 * digital card id, tokenized card id and owning user name are encrypted through IEncryptService,
 * while the status fields, default flag and timestamp stay in clear. A lookup encrypts the plain
 * key and compares it with the stored ciphertext, so it finds a row only when EncryptJsonAsync
 * gives the same output for the same input as when the row was written. Public getters then run
 * DecryptAsync and return a plain copy, while updates and deletes work on the still-encrypted row
 * and write it back unchanged apart from the edited field. The current user comes from secure
 * storage and is lowercased before encryption on both the write side and the search side, and the
 * backup methods copy, read and drop a side table for each payment type.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Security;
using DradaDor.Base.Services.Essentials;
using DradaDor.Models.Enums;
using DradaDor.Repository.Base;
using DradaDor.Repository.Base.Sqlite;
using DradaDor.Repository.Entities;

namespace DradaDor.Repository.Core.WalletCard
{
    public class SqliteWalletCardRepository : SqliteDatabaseRepository<WalletCardEntity>, ISqliteWalletCardRepository
    {
        /// <summary>
        /// Holds the signed-in user's name, read by GetCurrentUserAsync.
        /// </summary>
        private readonly ISecureStorage _secureStorage;
        /// <summary>
        /// Encrypts the sensitive columns and the search keys, and decrypts rows for the public
        /// getters; writing and querying both depend on it.
        /// </summary>
        private readonly IEncryptService _encryptService;

        public SqliteWalletCardRepository(IDatabaseConnection connection, ISecureStorage secureStorage, IEncryptService encryptService) : base(connection)
        {
            _secureStorage = secureStorage;
            _encryptService = encryptService;
        }

        /// <summary>
        /// Looks up a card of the current user for this type whose DigitizationCardStatus is not 4
        /// and returns a decrypted copy. Returns null when nothing matches or decryption fails, and
        /// throws ArgumentException when no user name is stored.
        /// </summary>
        public async Task<WalletCardEntity> GetCurrentDigitizationAsync(ContactLessPayment contactLessPayment, CancellationToken cancellationToken)
        {
            var user = await GetCurrentEncryptedUserAsync(cancellationToken).ConfigureAwait(false);

            // A missing user name already throws inside GetCurrentEncryptedUserAsync, so this
            // returns null only when encryption itself yields null.
            if (user is null)
                return null;

            // User is compared in encrypted form, so the lowercased name encrypted here must equal
            // the ciphertext that EncryptAsync stored.
            var encryptedWalletCard = await GetAsync(wCard => wCard.User == user && wCard.DigitizationCardStatus != 4 && wCard.ContactLessType == (int) contactLessPayment, cancellationToken).ConfigureAwait(false);

            if (encryptedWalletCard is null)
                return null;

            return await DecryptAsync(contactLessPayment, encryptedWalletCard, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Counts every card of the current user for this type, whatever its status, and throws
        /// ArgumentException when no user name is stored.
        /// </summary>
        public async Task<int> GetWalletCardCountAsync(ContactLessPayment contactLessPayment, CancellationToken cancellationToken)
        {
            var user = await GetCurrentEncryptedUserAsync(cancellationToken).ConfigureAwait(false);

            return await GetCountAsync(wCard => wCard.User == user && wCard.ContactLessType == (int) contactLessPayment, cancellationToken).ConfigureAwait(false);
        }

        public Task WipeAllDataAsync(ContactLessPayment contactLessPayment, CancellationToken cancellationToken)
        {
            // Deletes every row of this payment type for all users, not only the current one; the
            // enum is inlined as its integer value.
            return Connection.RunInTransactionAsync(cnn => cnn.Execute($"DELETE FROM WalletCard WHERE ContactLessType={(int) contactLessPayment}"), cancellationToken);
        }

        /// <summary>
        /// Returns the current user's default card of this type still in encrypted form, so callers
        /// can flip the flag and save it without re-encrypting.
        /// </summary>
        private async Task<WalletCardEntity> GetEncryptedDefaultWalletCardAsync(ContactLessPayment contactLessPayment, CancellationToken cancellationToken)
        {
            var user = await GetCurrentEncryptedUserAsync(cancellationToken).ConfigureAwait(false);

            return await GetAsync(wCard => wCard.User == user && wCard.IsPaymentDefaultCard && wCard.ContactLessType == (int) contactLessPayment, cancellationToken).ConfigureAwait(false);
        }

        public async Task<WalletCardEntity> GetDefaultWalletCardAsync(ContactLessPayment contactLessPayment, CancellationToken cancellationToken)
        {
            var encryptedWalletCard = await GetEncryptedDefaultWalletCardAsync(contactLessPayment, cancellationToken).ConfigureAwait(false);

            if (encryptedWalletCard is null)
                return null;

            return await DecryptAsync(contactLessPayment, encryptedWalletCard, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Encrypts the plain reference and matches it against the stored ciphertext. The query is
        /// not filtered by user, so any user's card with this reference and type can come back.
        /// </summary>
        private async Task<WalletCardEntity> GetEncryptedWalletCardByReferenceAsync(ContactLessPayment contactLessPayment, string cardReference, CancellationToken cancellationToken)
        {
            var encryptedCardReference = await _encryptService.EncryptJsonAsync(cardReference, cancellationToken).ConfigureAwait(false);

            return await GetAsync(wCard => wCard.CardReference == encryptedCardReference && wCard.ContactLessType == (int) contactLessPayment, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns a decrypted copy, or null when no row matches or any of its fields fails to
        /// decrypt.
        /// </summary>
        public async Task<WalletCardEntity> GetWalletCardByReferenceAsync(ContactLessPayment contactLessPayment, string cardReference, CancellationToken cancellationToken)
        {
            var encryptedWalletCard = await GetEncryptedWalletCardByReferenceAsync(contactLessPayment, cardReference, cancellationToken).ConfigureAwait(false);

            if (encryptedWalletCard is null)
                return null;

            return await DecryptAsync(contactLessPayment, encryptedWalletCard, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Works like the reference lookup but is keyed by the encrypted digital card id; it is not
        /// filtered by user either.
        /// </summary>
        private async Task<WalletCardEntity> GetEncryptedWalletCardByDigitalCardIdAsync(ContactLessPayment contactLessPayment, string digitalCardId, CancellationToken cancellationToken)
        {
            var encryptedDigitalCardId = await _encryptService.EncryptJsonAsync(digitalCardId, cancellationToken).ConfigureAwait(false);

            return await GetAsync(wCard => wCard.DigitalCardId == encryptedDigitalCardId && wCard.ContactLessType == (int) contactLessPayment, cancellationToken).ConfigureAwait(false);
        }

        public async Task<WalletCardEntity> GetWalletCardByDigitalCardIdAsync(ContactLessPayment contactLessPayment, string digitalCardId, CancellationToken cancellationToken)
        {
            var encryptedWalletCard = await GetEncryptedWalletCardByDigitalCardIdAsync(contactLessPayment, digitalCardId, cancellationToken).ConfigureAwait(false);

            if (encryptedWalletCard is null)
                return null;

            return await DecryptAsync(contactLessPayment, encryptedWalletCard, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Works like the reference lookup but is keyed by the encrypted tokenized card id; it is
        /// not filtered by user.
        /// </summary>
        private async Task<WalletCardEntity> GetEncryptedWalletCardByTokenizedCardIdAsync(ContactLessPayment contactLessPayment, string tokenizedCardId, CancellationToken cancellationToken)
        {
            var encryptedTokenizedCardId = await _encryptService.EncryptJsonAsync(tokenizedCardId, cancellationToken).ConfigureAwait(false);

            return await GetAsync(wCard => wCard.TokenizedCardId == encryptedTokenizedCardId && wCard.ContactLessType == (int) contactLessPayment, cancellationToken).ConfigureAwait(false);
        }

        public async Task<WalletCardEntity> GetWalletCardByTokenizedCardIdAsync(ContactLessPayment contactLessPayment, string tokenizedCardId, CancellationToken cancellationToken)
        {
            var encryptedWalletCard = await GetEncryptedWalletCardByTokenizedCardIdAsync(contactLessPayment, tokenizedCardId, cancellationToken).ConfigureAwait(false);

            if (encryptedWalletCard is null)
                return null;

            return await DecryptAsync(contactLessPayment, encryptedWalletCard, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Builds the entity in plain form with the current user's name and a UtcNow timestamp,
        /// encrypts it, then inserts or replaces it. A null user name is not rejected here;
        /// EncryptAsync passes it to EncryptJsonAsync as null.
        /// </summary>
        public async Task InsertWalletCardStatusAsync(ContactLessPayment contactLessPayment, string cardReference, string digitalCardId, string tokenizedCardId, short digitalCardStatus, int cardDigitizationStatus, bool isDefaultPaymentCard, CancellationToken cancellationToken)
        {
            var user = await GetCurrentUserAsync().ConfigureAwait(false);

            var wCard = new WalletCardEntity
            {
                CardReference = cardReference,
                DigitalCardId = digitalCardId,
                TokenizedCardId = tokenizedCardId,
                DigitizationCardStatus = cardDigitizationStatus,
                User = user,
                IsPaymentDefaultCard = isDefaultPaymentCard,
                ContactLessType = (int) contactLessPayment,
                CardStatus = digitalCardStatus,
                DigitizationOn = System.DateTime.UtcNow,
            };

            // EncryptAsync returns a new entity and does not copy Id.
            wCard = await EncryptAsync(contactLessPayment, wCard, cancellationToken).ConfigureAwait(false);

            await InsertOrReplaceAsync(wCard, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns false without writing when a row with this reference already has the same
        /// digitization status, default flag, tokenized id and digital id; otherwise it writes a
        /// fresh entity and returns true. A row that fails to decrypt comes back null and is
        /// treated as absent.
        /// </summary>
        public async Task<bool> InsertWalletCardStatusIfNeededAsync(ContactLessPayment contactLessPayment, string cardReference, string digitalCardId, string tokenizedCardId, int cardDigitizationStatus, bool isDefaultPaymentCard, CancellationToken cancellationToken)
        {
            var user = await GetCurrentUserAsync().ConfigureAwait(false);

            var exists = await GetWalletCardByReferenceAsync(contactLessPayment, cardReference, cancellationToken).ConfigureAwait(false);

            if (exists != null && exists.DigitizationCardStatus == cardDigitizationStatus && exists.IsPaymentDefaultCard == isDefaultPaymentCard && exists.TokenizedCardId == tokenizedCardId && exists.DigitalCardId == digitalCardId)
                return false;

            // CardStatus is not set here, so the written entity carries the property's default
            // CardStatus, unlike InsertWalletCardStatusAsync.
            var wCard = new WalletCardEntity
            {
                CardReference = cardReference,
                DigitalCardId = digitalCardId,
                TokenizedCardId = tokenizedCardId,
                DigitizationCardStatus = cardDigitizationStatus,
                User = user,
                IsPaymentDefaultCard = isDefaultPaymentCard,
                ContactLessType = (int) contactLessPayment,
                DigitizationOn = System.DateTime.UtcNow,
            };

            wCard = await EncryptAsync(contactLessPayment, wCard, cancellationToken).ConfigureAwait(false);

            await InsertOrReplaceAsync(wCard, cancellationToken).ConfigureAwait(false);

            return true;
        }

        /// <summary>
        /// Changes only the clear-text CardStatus on the encrypted row and saves it back, so
        /// nothing is re-encrypted; an unknown tokenized id is silently ignored.
        /// </summary>
        public async Task UpdateWalletCardStatusAsync(ContactLessPayment contactLessPayment, string tokenizedCardId, short cardStatus, CancellationToken cancellationToken)
        {
            var wCard = await GetEncryptedWalletCardByTokenizedCardIdAsync(contactLessPayment, tokenizedCardId, cancellationToken).ConfigureAwait(false);

            if (wCard == null)
                return;

            wCard.CardStatus = cardStatus;

            await InsertOrReplaceAsync(wCard, cancellationToken).ConfigureAwait(false);
        }

        public async Task UpdateWalletCardTokenizedCardIdAsync(ContactLessPayment contactLessPayment, string cardReference, string tokenizedCardId, CancellationToken cancellationToken)
        {
            var wCard = await GetEncryptedWalletCardByReferenceAsync(contactLessPayment, cardReference, cancellationToken).ConfigureAwait(false);

            if (wCard == null)
                return;

            // The row is held in encrypted form, so the new value must be encrypted before saving.
            // Unlike EncryptAsync, a null tokenizedCardId is encrypted as null rather than as an
            // empty string.
            wCard.TokenizedCardId = await _encryptService.EncryptJsonAsync(tokenizedCardId, cancellationToken).ConfigureAwait(false);

            await InsertOrReplaceAsync(wCard, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Deletes the row found by tokenized id and returns its plain card reference, or null when
        /// no row matches.
        /// </summary>
        public async Task<string> DeleteWalletCardAsync(ContactLessPayment contactLessPayment, string tokenizedCardId, CancellationToken cancellationToken)
        {
            var wCard = await GetEncryptedWalletCardByTokenizedCardIdAsync(contactLessPayment, tokenizedCardId, cancellationToken).ConfigureAwait(false);

            if (wCard == null)
                return null;

            // The row is deleted before its reference is decrypted, so a decryption failure still
            // leaves the row deleted and returns null.
            await DeleteAsync(wCard, cancellationToken).ConfigureAwait(false);

            try
            {
                return await _encryptService.DecryptJsonAsync<string>(wCard.CardReference, cancellationToken).ConfigureAwait(false);
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return null;
            }
        }


        /// <summary>
        /// Follows the same flow as DeleteWalletCardAsync but is keyed by reference; on success it
        /// returns the decrypted stored reference.
        /// </summary>
        public async Task<string> DeleteWalletCardByReferenceAsync(ContactLessPayment contactLessPayment, string cardReference, CancellationToken cancellationToken)
        {
            var wCard = await GetEncryptedWalletCardByReferenceAsync(contactLessPayment, cardReference, cancellationToken).ConfigureAwait(false);

            if (wCard == null)
                return null;

            await DeleteAsync(wCard, cancellationToken).ConfigureAwait(false);

            try
            {
                return await _encryptService.DecryptJsonAsync<string>(wCard.CardReference, cancellationToken).ConfigureAwait(false);
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return null;
            }
        }

        /// <summary>
        /// Deletes by encrypted reference in a single SQL statement and reports whether any row was
        /// removed. Returns false without touching the table when encryption yields null.
        /// </summary>
        public async Task<bool> DeleteWalletCardByReferenceIfExistsAsync(ContactLessPayment contactLessPayment, string cardReference, CancellationToken cancellationToken)
        {
            // The positional parameters bind in order: the type first, then the encrypted
            // reference.
            const string sql = "DELETE FROM WalletCard WHERE ContactLessType=? AND CardReference=?";

            var encryptedCardReference = await _encryptService.EncryptJsonAsync(cardReference, cancellationToken).ConfigureAwait(false);

            if (encryptedCardReference is null)
                return false;

            // The transaction callback sets this value, and the method reads it after the awaited
            // transaction to decide the result.
            var numberOfRowEffected = 0;
            await Connection.RunInTransactionAsync(db =>
            {
                numberOfRowEffected = db.Execute(sql, (int) contactLessPayment, encryptedCardReference);
            }, cancellationToken).ConfigureAwait(false);

            return numberOfRowEffected > 0;
        }

        /// <summary>
        /// Moves the default flag to the card with this reference and returns true when something
        /// was written. With default A and target B, A is cleared, B is set and both are saved in
        /// one UpdateAllAsync call. If B is already the default, nothing is written and false comes
        /// back. If B is not found but A exists, only A is cleared and true is returned. If neither
        /// exists, false is returned.
        /// </summary>
        public async Task<bool> SetDefaultWalletCardAsync(ContactLessPayment contactLessPayment, string cardReference, CancellationToken cancellationToken)
        {
            // Capacity 2 covers the old default and the new one.
            var updatedCards = new List<WalletCardEntity>(2);
            // Throws ArgumentException when no user name is stored; the target lookup below is not
            // filtered by user.
            var previousDefaultCard = await GetEncryptedDefaultWalletCardAsync(contactLessPayment, cancellationToken).ConfigureAwait(false);

            if (previousDefaultCard != null)
            {
                // Changed only in memory; it is written only if the method reaches UpdateAllAsync.
                previousDefaultCard.IsPaymentDefaultCard = false;
                updatedCards.Add(previousDefaultCard);
            }

            // The cancellation checks sit between the reads and the write, so a cancelled call
            // throws before anything is saved.
            cancellationToken.ThrowIfCancellationRequested();

            var wCard = await GetEncryptedWalletCardByReferenceAsync(contactLessPayment, cardReference, cancellationToken).ConfigureAwait(false);

            if (wCard != null)
            {
                if (wCard.IsPaymentDefaultCard)
                    return false;

                wCard.IsPaymentDefaultCard = true;

                updatedCards.Add(wCard);
            }

            // When both lookups found nothing, both sides are null and this returns false; it also
            // stops when the target and the old default are the same row.
            if (wCard?.Id == previousDefaultCard?.Id)
                return false;

            cancellationToken.ThrowIfCancellationRequested();

            if (updatedCards.Count == 0)
                return false;

            await UpdateAllAsync(updatedCards, cancellationToken).ConfigureAwait(false);

            return true;
        }

        /// <summary>
        /// Clears the flag only. No other card is made default, and an unknown reference is
        /// ignored.
        /// </summary>
        public async Task UnsetDefaultWalletCardAsync(ContactLessPayment contactLessPayment, string cardReference, CancellationToken cancellationToken)
        {
            var wCard = await GetEncryptedWalletCardByReferenceAsync(contactLessPayment, cardReference, cancellationToken).ConfigureAwait(false);

            if (wCard == null)
                return;

            wCard.IsPaymentDefaultCard = false;

            await InsertOrReplaceAsync(wCard, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Matches by encrypted digital card id and saves the new digitization status on the
        /// encrypted row; does nothing when no row matches.
        /// </summary>
        public async Task UpdateWalletCardDigitizationStatusAsync(ContactLessPayment contactLessPayment, string digitalCardId, int cardDigitizationStatus, CancellationToken cancellationToken)
        {
            var wCard = await GetEncryptedWalletCardByDigitalCardIdAsync(contactLessPayment, digitalCardId, cancellationToken).ConfigureAwait(false);

            if (wCard == null)
                return;

            wCard.DigitizationCardStatus = cardDigitizationStatus;

            await InsertOrReplaceAsync(wCard, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads the stored user name under the key "UserName", which is what nameof yields. The
        /// result may be null and is not lowercased here.
        /// </summary>
        private Task<string> GetCurrentUserAsync()
        {
            return _secureStorage.GetAsync(nameof(IdentityEntity.UserName));
        }

        /// <summary>
        /// Produces the encrypted search key for the User column and throws ArgumentException when
        /// no user name is stored. It lowercases the name the same way EncryptAsync does, so names
        /// that differ only in case find the same rows.
        /// </summary>
        private async Task<string> GetCurrentEncryptedUserAsync(CancellationToken cancellationToken)
        {
            var user = await GetCurrentUserAsync().ConfigureAwait(false);

            if (user is null)
                throw new System.ArgumentException("User cannot be null", nameof(user));

            return await _encryptService.EncryptJsonAsync(user.ToLower(), cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Encrypts the four sensitive fields concurrently and returns a new entity, leaving the
        /// input untouched and not copying Id. ContactLessType comes from the argument, not from
        /// the entity.
        /// </summary>
        private async Task<WalletCardEntity> EncryptAsync(ContactLessPayment contactLessPayment, WalletCardEntity walletCardEntity, CancellationToken cancellationToken)
        {
            var cardReferenceEncryptTask = _encryptService.EncryptJsonAsync(walletCardEntity.CardReference, cancellationToken);
            var digitalCardIdEncryptTask = _encryptService.EncryptJsonAsync(walletCardEntity.DigitalCardId, cancellationToken);
            // A null tokenized id is stored as the encryption of an empty string, so it decrypts
            // back to "" rather than null.
            var tokenizedCardIdEncryptTask = _encryptService.EncryptJsonAsync(walletCardEntity.TokenizedCardId ?? string.Empty, cancellationToken);
            var userEncryptTask = _encryptService.EncryptJsonAsync(walletCardEntity.User?.ToLower(), cancellationToken);

            // The awaits that follow only unwrap results that are already complete.
            await Task.WhenAll(cardReferenceEncryptTask, digitalCardIdEncryptTask, tokenizedCardIdEncryptTask, userEncryptTask).ConfigureAwait(false);

            var cardReferenceEncrypted = await cardReferenceEncryptTask.ConfigureAwait(false);
            var digitalCardIdEncrypted = await digitalCardIdEncryptTask.ConfigureAwait(false);
            var tokenizedCardIdEncrypted = await tokenizedCardIdEncryptTask.ConfigureAwait(false);
            var userEncrypted = await userEncryptTask.ConfigureAwait(false);

            return new WalletCardEntity
            {
                CardReference = cardReferenceEncrypted,
                DigitalCardId = digitalCardIdEncrypted,
                TokenizedCardId = tokenizedCardIdEncrypted,
                User = userEncrypted,
                CardStatus = walletCardEntity.CardStatus,
                DigitizationCardStatus = walletCardEntity.DigitizationCardStatus,
                IsPaymentDefaultCard = walletCardEntity.IsPaymentDefaultCard,
                ContactLessType = (int) contactLessPayment,
                DigitizationOn = walletCardEntity.DigitizationOn,
            };
        }

        /// <summary>
        /// Mirrors EncryptAsync and returns a plain copy. If awaiting the combined decryption
        /// throws CryptographicException, it returns null, which callers treat the same as a
        /// missing row.
        /// </summary>
        private async Task<WalletCardEntity> DecryptAsync(ContactLessPayment contactLessPayment, WalletCardEntity walletCardEntity, CancellationToken cancellationToken)
        {
            try
            {
                var cardReferenceDecryptTask = _encryptService.DecryptJsonAsync<string>(walletCardEntity.CardReference, cancellationToken);
                var digitalCardIdDecryptTask = _encryptService.DecryptJsonAsync<string>(walletCardEntity.DigitalCardId, cancellationToken);
                var tokenizedCardIdDecryptTask = _encryptService.DecryptJsonAsync<string>(walletCardEntity.TokenizedCardId, cancellationToken);
                var userDecryptTask = _encryptService.DecryptJsonAsync<string>(walletCardEntity.User, cancellationToken);

                await Task.WhenAll(cardReferenceDecryptTask, digitalCardIdDecryptTask, tokenizedCardIdDecryptTask, userDecryptTask).ConfigureAwait(false);

                var cardReferenceDecrypted = await cardReferenceDecryptTask.ConfigureAwait(false);
                var digitalCardIdDecrypted = await digitalCardIdDecryptTask.ConfigureAwait(false);
                var tokenizedCardIdDecrypted = await tokenizedCardIdDecryptTask.ConfigureAwait(false);
                var userDecrypted = await userDecryptTask.ConfigureAwait(false);

                return new WalletCardEntity
                {
                    CardReference = cardReferenceDecrypted,
                    DigitalCardId = digitalCardIdDecrypted,
                    TokenizedCardId = tokenizedCardIdDecrypted,
                    User = userDecrypted,
                    CardStatus = walletCardEntity.CardStatus,
                    DigitizationCardStatus = walletCardEntity.DigitizationCardStatus,
                    IsPaymentDefaultCard = walletCardEntity.IsPaymentDefaultCard,
                    ContactLessType = (int) contactLessPayment,
                    DigitizationOn = walletCardEntity.DigitizationOn,
                };
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return null;
            }
        }


        /// <summary>
        /// Deletes every card of this type, across all users, whose encrypted DigitalCardId is not
        /// in the given list. With ids X and Y the statement becomes DigitalCardId NOT IN (?,?) AND
        /// ContactLessType = ? with parameters [enc(X), enc(Y), type].
        /// </summary>
        public async Task DeleteWalletCardsExceptAsync(ContactLessPayment contactLessPayment, List<string> safeDigitalCardIds, CancellationToken cancellationToken)
        {
            var exceptCluster = new StringBuilder();
            var parameters = new List<object>();

            // Each id is encrypted in turn, one await at a time, and gets its own placeholder, so
            // the values are bound rather than inlined.
            foreach (var digitizedId in safeDigitalCardIds)
            {
                var digitalCardIdEncrypt = await _encryptService.EncryptJsonAsync(digitizedId, cancellationToken).ConfigureAwait(false);

                if (exceptCluster.Length > 0)
                {
                    exceptCluster.Append(",");
                }

                exceptCluster.Append("?");
                // A null encryption result is bound as an empty string.
                parameters.Add(digitalCardIdEncrypt ?? string.Empty);
            }

            // Added last so it binds to the final placeholder after the IN list.
            parameters.Add((int) contactLessPayment);

            // For an empty input list the IN list is empty; SQLite accepts this, and NOT IN ()
            // holds for every row, so all cards of this type are deleted. Rows whose DigitalCardId
            // is NULL make NOT IN evaluate to NULL and are kept.
            await Connection.RunInTransactionAsync(connection => connection.Execute($"DELETE FROM WalletCard WHERE DigitalCardId NOT IN ({exceptCluster}) AND ContactLessType = ?", parameters.ToArray()), cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Copies all rows of this type, for every user and still encrypted, into a table named
        /// after the enum value. Returns false without changing anything when that backup table
        /// already exists.
        /// </summary>
        public async Task<bool> BackupAllAsync(ContactLessPayment contactLessPayment, CancellationToken cancellationToken)
        {
            // Concatenation uses the enum's ToString form, which is the member name for a defined
            // value.
            var backupTableName = "Backup_WalletCard_" + contactLessPayment;

            var result = true;

            await Connection.RunInTransactionAsync(cnn =>
            {
                var count = cnn.ExecuteScalar<int>($"SELECT count(*) FROM (PRAGMA_table_info('{backupTableName}'))");

                if (count > 0)
                {
                    result = false;
                }
                else
                {
                    // Runs in the same transaction callback as the existence check, so the check
                    // and the creation happen together.
                    string sql = $"Create Table {backupTableName} As Select * From WalletCard WHERE ContactLessType = {(int) contactLessPayment}";
                    cnn.Execute(sql);
                }
            }, cancellationToken).ConfigureAwait(false);

            return result;
        }

        /// <summary>
        /// Drops the backup table for this type and returns false when there is none.
        /// </summary>
        public async Task<bool> DeleteBackupAsync(ContactLessPayment contactLessPayment, CancellationToken cancellationToken)
        {
            var backupTableName = "Backup_WalletCard_" + contactLessPayment;

            var result = true;

            await Connection.RunInTransactionAsync(cnn =>
            {
                var count = cnn.ExecuteScalar<int>($"SELECT count(*) FROM (PRAGMA_table_info('{backupTableName}'))");

                if (count == 0)
                {
                    result = false;
                }
                else
                {
                    string sql = $"Drop Table {backupTableName}";
                    cnn.Execute(sql);
                }
            }, cancellationToken).ConfigureAwait(false);

            return result;
        }

        /// <summary>
        /// Returns the backup rows as stored, for all users, with encrypted fields left
        /// undecrypted. Returns an empty array when no backup table exists.
        /// </summary>
        public async Task<IReadOnlyList<WalletCardEntity>> GetWalletCardsFromBackupAsync(ContactLessPayment contactLessPayment, CancellationToken cancellationToken)
        {
            var backupTableName = "Backup_WalletCard_" + contactLessPayment;

            var tableExists = await Connection.ExecuteScalarAsync<int>($"SELECT count(*) FROM (PRAGMA_table_info('{backupTableName}'))", cancellationToken).ConfigureAwait(false);

            cancellationToken.ThrowIfCancellationRequested();

            if (tableExists == 0)
                return new WalletCardEntity[0];

            string sql = $"Select * From {backupTableName}";

            var result = await Connection.QueryAsync<WalletCardEntity>(sql, cancellationToken).ConfigureAwait(false);

            return result;
        }
    }
}
