/*
 * Declares card operations that run asynchronously, most of them addressing a card by its class
 * and reference. Reads by reference, or by reference and product, take an update mode. The card
 * list, its last update time and its product references come with cache validity and invalidation
 * calls. URL lookups come in two shapes: plain strings for PIN reveal, activation and PIN change,
 * and AutoconnectUriData for materialization, card info reveal, activation data and replacement.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.Cards
{
    public interface ICardsService
    {
        Task<Card> GetCardByCardReferenceAsync(string cardReference, UpdateMode updateMode, CancellationToken cancellationToken);

        Task<Card> GetCardByCardAndProductReferenceAsync(string cardReference, string productReference, UpdateMode updateMode, CancellationToken cancellationToken);

        Task UpdateCardAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        Task<DigitizationData> GetCardDigitizationDataAsync(string cardClass, string cardReference, CardDigitization digitizationWallet, CancellationToken cancellationToken);

        Task<AutoconnectUriData> GetRequestMaterializationUriAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        Task<int> GetCardPositionAsync(string cardReference, CancellationToken cancellationToken);

        Task<AutoconnectUriData> GetRevealCardInfoUriAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        Task<string> GetRevealPinUrlAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        Task<string> GetActivateCardUrlAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        Task<AutoconnectUriData> GetActivationUriDataAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        /// <summary>
        /// Takes the whole current card, unlike RequestReplacementAsync and GetReplaceCardUriAsync,
        /// which take a class and a reference.
        /// </summary>
        Task ReplaceCardAsync(Card currentCard, CancellationToken cancellationToken);

        Task<AutoconnectUriData> GetReplaceCardUriAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        Task RequestReplacementAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        Task<string> GetChangePinUrlAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        /// <summary>
        /// The current PIN, new PIN and confirmation arrive as three separate strings.
        /// </summary>
        Task ChangePinAsync(string cardClass, string cardReference, string currentPin, string newPin, string confirmNewPin, CancellationToken cancellationToken);

        Task BlockCardPermanentlyAsync(string cardClass, string cardReference, BlockingReasonType blockingReasonType, CancellationToken cancellationToken);

        /// <summary>
        /// This overload adds the card form factor to the arguments of the overload above.
        /// </summary>
        Task BlockCardPermanentlyAsync(string cardClass, string cardReference, BlockingReasonType blockingReasonType, CardFormFactor cardFormFactor, CancellationToken cancellationToken);

        Task BlockCardAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        Task UnblockCardAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        Task RemoveCardAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        Task<IReadOnlyList<Card>> GetCardsAsync(UpdateMode updateMode, CancellationToken cancellationToken);

        /// <summary>
        /// Takes no update mode, unlike GetCardsAsync.
        /// </summary>
        Task<IReadOnlyList<Card>> GetCardsByApiOnlyIfNeverCallAsync(CancellationToken cancellationToken);

        Task InvalidateCacheAsync(CancellationToken cancellationToken);

        Task<bool> IsCacheValidAsync(CancellationToken cancellationToken);

        Task<System.DateTime?> GetLastUpdateAsync(CancellationToken cancellationToken);

        /// <summary>
        /// This overload is scoped to one card reference, while the overload above takes none.
        /// </summary>
        Task<System.DateTime?> GetLastUpdateAsync(string cardReference, CancellationToken cancellationToken);

        Task<IReadOnlyList<Product>> GetUserProductsAsync(CancellationToken cancellationToken);
        /// <summary>
        /// Returns only product reference strings, read with the same update modes as the card
        /// list.
        /// </summary>
        Task<IReadOnlyList<string>> GetCardsProductRefsAsync(UpdateMode updateMode, CancellationToken cancellationToken);
    }
}
