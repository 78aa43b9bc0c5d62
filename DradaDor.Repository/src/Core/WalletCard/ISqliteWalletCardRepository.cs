/*
 * Tracks cards digitized into a contactless wallet, and every call takes a ContactLessPayment
 * value as its first argument. A wallet card can be found by card reference, digital card id or
 * tokenized card id. Each card carries a digitization status, a card status and a default-payment
 * flag. Beyond insert, update and delete, the interface offers a count, a wipe of all data, and
 * removal of every card except a listed set. It also exposes a backup set that can be created,
 * read and deleted.
 */
using DradaDor.Models.Enums;
using DradaDor.Repository.Entities;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Repository.Core.WalletCard
{
    public interface ISqliteWalletCardRepository
    {
        Task<WalletCardEntity> GetWalletCardByReferenceAsync(ContactLessPayment contactLessPayment, string cardReference, CancellationToken cancellationToken);

        Task<WalletCardEntity> GetWalletCardByDigitalCardIdAsync(ContactLessPayment contactLessPayment, string digitalCardId, CancellationToken cancellationToken);

        Task<WalletCardEntity> GetWalletCardByTokenizedCardIdAsync(ContactLessPayment contactLessPayment, string tokenizedCardId, CancellationToken cancellationToken);

        /// <summary>
        /// Unlike the IfNeeded variant, this takes an explicit short digital card status and
        /// returns nothing, while the IfNeeded variant takes no card status and reports a bool.
        /// </summary>
        Task InsertWalletCardStatusAsync(ContactLessPayment contactLessPayment, string cardReference, string digitalCardId, string tokenizedCardId, short digitalCardStatus, int cardDigitizationStatus, bool isDefaultPaymentCard, CancellationToken cancellationToken);

        Task<bool> InsertWalletCardStatusIfNeededAsync(ContactLessPayment contactLessPayment, string cardReference, string digitalCardId, string tokenizedCardId, int cardDigitizationStatus, bool isDefaultPaymentCard, CancellationToken cancellationToken);

        Task UpdateWalletCardDigitizationStatusAsync(ContactLessPayment contactLessPayment, string digitalCardId, int cardDigitizationStatus, CancellationToken cancellationToken);

        /// <summary>
        /// Card status is updated by tokenized card id, whereas digitization status is updated by
        /// digital card id.
        /// </summary>
        Task UpdateWalletCardStatusAsync(ContactLessPayment contactLessPayment, string tokenizedCardId, short cardStatus, CancellationToken cancellationToken);

        Task UpdateWalletCardTokenizedCardIdAsync(ContactLessPayment contactLessPayment, string cardReference, string tokenizedCardId, CancellationToken cancellationToken);

        /// <summary>
        /// Both delete calls return a string, whereas the by-reference IfExists variant returns a
        /// bool instead.
        /// </summary>
        Task<string> DeleteWalletCardAsync(ContactLessPayment contactLessPayment, string tokenizedCardId, CancellationToken cancellationToken);

        Task<string> DeleteWalletCardByReferenceAsync(ContactLessPayment contactLessPayment, string cardReference, CancellationToken cancellationToken);

        Task<bool> DeleteWalletCardByReferenceIfExistsAsync(ContactLessPayment contactLessPayment, string cardReference, CancellationToken cancellationToken);

        Task<bool> SetDefaultWalletCardAsync(ContactLessPayment contactLessPayment, string cardReference, CancellationToken cancellationToken);

        Task UnsetDefaultWalletCardAsync(ContactLessPayment contactLessPayment, string cardReference, CancellationToken cancellationToken);

        Task<WalletCardEntity> GetDefaultWalletCardAsync(ContactLessPayment contactLessPayment, CancellationToken cancellationToken);

        Task<WalletCardEntity> GetCurrentDigitizationAsync(ContactLessPayment contactLessPayment, CancellationToken cancellationToken);

        Task<int> GetWalletCardCountAsync(ContactLessPayment contactLessPayment, CancellationToken cancellationToken);

        Task WipeAllDataAsync(ContactLessPayment contactLessPayment, CancellationToken cancellationToken);

        /// <summary>
        /// Removes wallet cards whose digital card ids are not in safeDigitalCardIds.
        /// </summary>
        Task DeleteWalletCardsExceptAsync(ContactLessPayment contactLessPayment, List<string> safeDigitalCardIds, CancellationToken cancellationToken);

        /// <summary>
        /// BackupAllAsync, DeleteBackupAsync and GetWalletCardsFromBackupAsync form the backup set,
        /// and the first two of them report a bool.
        /// </summary>
        Task<bool> BackupAllAsync(ContactLessPayment contactLessPayment, CancellationToken cancellationToken);

        Task<bool> DeleteBackupAsync(ContactLessPayment contactLessPayment, CancellationToken cancellationToken);

        Task<IReadOnlyList<WalletCardEntity>> GetWalletCardsFromBackupAsync(ContactLessPayment contactLessPayment, CancellationToken cancellationToken);
    }
}
