/*
 * Keeps the user's card list in a local SQLite repository and decides on each read whether to
 * serve it from there or fetch it again through the cards API. GetCardsAsync is the hub: the
 * update mode, or the freshness of the cache, picks the source. Each full API fetch either
 * rewrites the repository or, when the list is empty, sets two preference entries that record that
 * an empty list was fetched and when. Cache validity combines the repository's own check with a
 * 120-second window counted from the last update. Lookups, positions and product queries read
 * through GetCardsAsync, while PIN, blocking, digitization and URI requests go straight to the
 * API.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.V1.Cards;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Encryption;
using DradaDor.Core.Helpers;
using DradaDor.Core.Services.Cards.ChangePinEncryptionStrategy;
using DradaDor.Core.Services.Layout;
using DradaDor.Models;
using DradaDor.Models.Cache;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Repository.Core.Cards;

namespace DradaDor.Core.Services.Cards
{
    /// <summary>
    /// Card service that combines the cards API, the SQLite card repository, preferences for the
    /// empty-list case, country configuration for the update strategy, and the layout and
    /// cache-update services.
    /// </summary>
    public class CardsService : ICardsService
    {
        /// <summary>
        /// Reason sent by BlockCardAsync for a block that is not permanent.
        /// </summary>
        private const string BlockCardReason = "other";
        /// <summary>
        /// Added to the last update time in IsCacheValidAsync. For example, a list stored at
        /// 10:00:00 UTC counts as fresh up to and including 10:02:00.
        /// </summary>
        private const int CacheExpirationSeconds = 120;

        private readonly IUnEncryptedSqliteCardRepository _sqliteCardRepository;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly IChangePinEncryptionStrategyFactory _changePinEncryptionStrategyFactory;
        private readonly ICacheUpdateService _cacheUpdateService;
        private readonly ILayoutService _layoutService;
        /// <summary>
        /// Holds the keys "CardsServiceIsCardListEmpty" and "CardsServiceLastUpdateForEmptyList".
        /// An empty list is recorded only here, never in the repository.
        /// </summary>
        private readonly IPreferences _preferences;
        private readonly ICardsApi _cardsApi;

        public CardsService(
            IUnEncryptedSqliteCardRepository sqliteRepository,
            ICountryFeaturesConfigurationProvider countryConfigurationProvider,
            IChangePinEncryptionStrategyFactory changePinEncryptionStrategyFactory,
            ICacheUpdateService cacheUpdateService,
            ILayoutService layoutService,
            ICardsApi cardsApi,
            IPreferences preferences)
        {
            _sqliteCardRepository = sqliteRepository;
            _countryConfigurationProvider = countryConfigurationProvider;
            _changePinEncryptionStrategyFactory = changePinEncryptionStrategyFactory;
            _cacheUpdateService = cacheUpdateService;
            _layoutService = layoutService;
            _cardsApi = cardsApi;
            _preferences = preferences;
        }

        /// <summary>
        /// Fetches the full list from the API, persists it, then returns it. Cancellation is
        /// checked after each await, so a cancelled call throws instead of returning. The second
        /// check can fire after the repository has already been written.
        /// </summary>
        private async Task<IReadOnlyList<Card>> GetCardsFromServiceAsync(CancellationToken cancellationToken)
        {
            var cards = await _cardsApi.GetCardsAsync(cancellationToken).ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();

            await UpdateCardRepositoryAsync(cards, cancellationToken).ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();

            return cards;
        }

        /// <summary>
        /// For an empty list, the repository is not touched and keeps its old rows. The flag set
        /// here makes GetCardsAsync and GetValidCacheAsync ignore those rows. A non-empty list
        /// clears the flag and resets the timestamp to MinValue before the repository is replaced.
        /// </summary>
        private async Task UpdateCardRepositoryAsync(IReadOnlyList<Card> cards, CancellationToken cancellationToken)
        {
            if (cards.Count == 0)
            {
                _preferences.Set("CardsServiceIsCardListEmpty", true);
                _preferences.Set("CardsServiceLastUpdateForEmptyList", DateTime.UtcNow);
            }
            else
            {
                _preferences.Set("CardsServiceIsCardListEmpty", false);
                _preferences.Set("CardsServiceLastUpdateForEmptyList", DateTime.MinValue);

                await _sqliteCardRepository.ReplaceAllAsync(cards, cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Returns Api unless the country configuration supplies a Cards section with a non-null
        /// UpdateStrategy.
        /// </summary>
        private async Task<CardsUpdateStrategy> GetCardUpdateStrategyAsync(CancellationToken cancellationToken)
        {
            var strategy = CardsUpdateStrategy.Api;

            var countryConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true)
                .ConfigureAwait(false);

            if (countryConfiguration?.Cards is { UpdateStrategy: { } })
                strategy = countryConfiguration.Cards.UpdateStrategy;

            return strategy;
        }

        /// <summary>
        /// Returns no card. It fetches a single card from the API and updates only that card in the
        /// repository, and leaves the empty-list flags as they are.
        /// </summary>
        private async Task GetCardAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            Card card = await _cardsApi
                .GetCardAsync(cardClass, cardReference, cancellationToken)
                .ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();

            await _sqliteCardRepository.UpdateAsync(card, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Matches CardReference with case-sensitive string equality and returns the first match.
        /// Returns null when nothing matches or the list is null. GetCardPositionAsync, by
        /// contrast, ignores case.
        /// </summary>
        public async Task<Card> GetCardByCardReferenceAsync(string cardReference, UpdateMode updateMode, CancellationToken cancellationToken)
        {
            IReadOnlyList<Card> cards = await GetCardsAsync(updateMode, cancellationToken).ConfigureAwait(false);
            if (cards == null)
                return null;

            Card foundCard = null;

            foreach (var card in cards)
            {
                if (card.CardReference == cardReference)
                {
                    foundCard = card;
                    break;
                }
            }

            return foundCard;
        }

        /// <summary>
        /// Uses the same first-match rule, then calls ChangeBalance with productReference on that
        /// card object from the list GetCardsAsync returned, before returning it.
        /// </summary>
        public async Task<Card> GetCardByCardAndProductReferenceAsync(string cardReference, string productReference, UpdateMode updateMode, CancellationToken cancellationToken)
        {
            IReadOnlyList<Card> cards = await GetCardsAsync(updateMode, cancellationToken).ConfigureAwait(false);
            if (cards == null)
                return null;

            Card foundCard = null;

            foreach (var card in cards)
            {
                if (card.CardReference == cardReference)
                {
                    foundCard = card;
                    foundCard.ChangeBalance(productReference);
                    break;
                }
            }

            return foundCard;
        }

        /// <summary>
        /// With the Api strategy, the whole list is fetched again. With Specific, only this card is
        /// fetched. Any other strategy value skips the fetch but still records the update time.
        /// </summary>
        public async Task UpdateCardAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            CardsUpdateStrategy updateStrategy = await GetCardUpdateStrategyAsync(cancellationToken).ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();

            switch (updateStrategy)
            {
                case CardsUpdateStrategy.Api:
                    await GetCardsFromServiceAsync(cancellationToken).ConfigureAwait(false);
                    break;
                case CardsUpdateStrategy.Specific:
                    await GetCardAsync(cardClass, cardReference, cancellationToken).ConfigureAwait(false);
                    break;
            }

            cancellationToken.ThrowIfCancellationRequested();

            // The per-card last update time is written only after the fetch has finished and
            // cancellation has been checked once more.
            await _cacheUpdateService.SetLastUpdateTimeAsync(CacheKey.Card(cardReference), DateTime.UtcNow, cancellationToken)
                .ConfigureAwait(false);
        }

        public Task<DigitizationData> GetCardDigitizationDataAsync(string cardClass, string cardReference, CardDigitization digitizationWallet, CancellationToken cancellationToken)
        {
            return _cardsApi.DigitizeCardAsync(cardClass, cardReference, digitizationWallet, cancellationToken);
        }

        public Task<AutoconnectUriData> GetRequestMaterializationUriAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            return _cardsApi.GetRequestMaterializationUriAsync(cardClass, cardReference, cancellationToken);
        }

        /// <summary>
        /// Reads in Auto mode and compares references case-insensitively. For example, with cards
        /// A, B, C and the reference "b", the result is 1. A missing card or a null list also gives
        /// 0, the same value as the first position.
        /// </summary>
        public async Task<int> GetCardPositionAsync(string cardReference, CancellationToken cancellationToken)
        {
            IReadOnlyList<Card> cards = await GetCardsAsync(UpdateMode.Auto, cancellationToken).ConfigureAwait(false);
            if (cards != null)
            {
                for (int x = 0; x < cards.Count; x++)
                {
                    if (string.Equals(cards[x].CardReference, cardReference, StringComparison.OrdinalIgnoreCase))
                    {
                        return x;
                    }
                }
            }

            return 0;
        }

        public Task<AutoconnectUriData> GetRevealCardInfoUriAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            return _cardsApi.GetRevealCardInfoUriAsync(cardClass, cardReference, cancellationToken);
        }

        /// <summary>
        /// The reveal PIN, activate card and change PIN URLs all come from GetPinRevealUrlAsync and
        /// differ only in the PinRevealOptions value.
        /// </summary>
        public Task<string> GetRevealPinUrlAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            return _cardsApi.GetPinRevealUrlAsync(cardClass, cardReference, PinRevealOptions.RevealPin, cancellationToken);
        }

        public Task<string> GetActivateCardUrlAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            return _cardsApi.GetPinRevealUrlAsync(cardClass, cardReference, PinRevealOptions.ActivateCard, cancellationToken);
        }

        public Task<AutoconnectUriData> GetActivationUriDataAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            return _cardsApi.GetActivationUrlAsync(cardClass, cardReference, cancellationToken);
        }

        /// <summary>
        /// Reads the cached list, puts currentCard in place of every card with the same reference,
        /// and writes the whole list back. If the empty-list flag is set, the list read is empty,
        /// so an empty list is written. If the repository read throws, Cache mode falls back to an
        /// API fetch first.
        /// </summary>
        public async Task ReplaceCardAsync(Card currentCard, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            IReadOnlyList<Card> cards = await GetCardsAsync(UpdateMode.Cache, cancellationToken).ConfigureAwait(false);

            cancellationToken.ThrowIfCancellationRequested();

            if (cards == null)
                return;

            var updatedCards = new List<Card>(cards.Count);

            foreach (var card in cards)
            {
                updatedCards.Add(card.CardReference == currentCard.CardReference ? currentCard : card);
            }

            await _sqliteCardRepository.ReplaceAllAsync(updatedCards, cancellationToken).ConfigureAwait(false);
        }

        public Task<AutoconnectUriData> GetReplaceCardUriAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            return _cardsApi.GetReplaceCardUriAsync(cardClass, cardReference, cancellationToken);
        }

        public Task RequestReplacementAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            return _cardsApi.RequestReplacementAsync(cardClass, cardReference, cancellationToken);
        }

        public Task<string> GetChangePinUrlAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            return _cardsApi.GetPinRevealUrlAsync(cardClass, cardReference, PinRevealOptions.ChangePin, cancellationToken);
        }

        /// <summary>
        /// Gets the encryption strategy from the factory on each call and encrypts all three PIN
        /// strings with it. Only the encrypted values are passed to the API.
        /// </summary>
        public async Task ChangePinAsync(string cardClass, string cardReference, string currentPin, string newPin, string confirmNewPin, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            IEncryptionStrategy encryptionStrategy = await _changePinEncryptionStrategyFactory
                .GetAsync(cancellationToken)
                .ConfigureAwait(false);

            cancellationToken.ThrowIfCancellationRequested();

            string encryptedCurrentPin = encryptionStrategy.Encrypt(currentPin);
            string encryptedNewPin = encryptionStrategy.Encrypt(newPin);
            string encryptedConfirmNewPin = encryptionStrategy.Encrypt(confirmNewPin);

            cancellationToken.ThrowIfCancellationRequested();

            await _cardsApi
                .ChangePinAsync(cardClass, cardReference, encryptedCurrentPin, encryptedNewPin, encryptedConfirmNewPin,
                    cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Shared by the three block variants, which differ only in the BlockRequest they build.
        /// </summary>
        private Task BlockCardApiCallAsync(string cardClass, string cardReference, BlockRequest blockRequest,
            CancellationToken cancellationToken)
        {
            return _cardsApi.BlockCardAsync(cardClass, cardReference, blockRequest, cancellationToken);
        }

        /// <summary>
        /// Permanent block that also asks for a replacement in the given form factor, with both
        /// values mapped to their API forms.
        /// </summary>
        public Task BlockCardPermanentlyAsync(string cardClass, string cardReference, BlockingReasonType blockingReasonType, CardFormFactor cardFormFactor,
            CancellationToken cancellationToken)
        {
            var blockRequest = new BlockRequest()
            {
                Reason = blockingReasonType.ToApiBlockCardPermanentlyReason(),
                ReplacementFormFactor = cardFormFactor.ToApiCardFormFactor()
            };

            return BlockCardApiCallAsync(cardClass, cardReference, blockRequest, cancellationToken);
        }

        /// <summary>
        /// Permanent block without a replacement form factor, so ReplacementFormFactor keeps its
        /// default.
        /// </summary>
        public Task BlockCardPermanentlyAsync(string cardClass, string cardReference, BlockingReasonType blockingReasonType, CancellationToken cancellationToken)
        {
            var blockRequest = new BlockRequest
            {
                Reason = blockingReasonType.ToApiBlockCardPermanentlyReason()
            };

            return BlockCardApiCallAsync(cardClass, cardReference, blockRequest, cancellationToken);
        }

        public Task BlockCardAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            var blockRequest = new BlockRequest
            {
                Reason = BlockCardReason
            };

            return BlockCardApiCallAsync(cardClass, cardReference, blockRequest, cancellationToken);
        }

        public Task UnblockCardAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            return _cardsApi.UnblockCardAsync(cardClass, cardReference, cancellationToken);
        }

        /// <summary>
        /// The card is removed on the server first. Product references are then read in Cache mode
        /// before the cache is invalidated, so they come from the local list, which may still
        /// include the removed card. The layout cache for those references is cleaned, and only
        /// then is the card cache invalidated.
        /// </summary>
        public async Task RemoveCardAsync(string cardClass, string cardReference, CancellationToken cancellationToken)
        {
            await _cardsApi.RemoveAsync(cardClass, cardReference, cancellationToken).ConfigureAwait(false);

            var productRefs = await GetCardsProductRefsAsync(UpdateMode.Cache, cancellationToken).ConfigureAwait(false);

            await _layoutService
                .CleanCacheAsync(new List<string>(productRefs), cancellationToken)
                .ConfigureAwait(false);

            await InvalidateCacheAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// True when the repository reports any last update time, whatever its age.
        /// </summary>
        private async Task<bool> HasCardsInCacheAsync(CancellationToken cancellationToken)
        {
            DateTime? lastUpdate = await GetLastUpdateAsync(cancellationToken).ConfigureAwait(false);
            return lastUpdate.HasValue;
        }

        /// <summary>
        /// Api always fetches and Cache never does. Any other mode fetches only when
        /// IsCacheValidAsync returns false.
        /// </summary>
        public async Task<IReadOnlyList<Card>> GetCardsAsync(UpdateMode updateMode, CancellationToken cancellationToken)
        {
            bool fetchFromApi = updateMode switch
            {
                UpdateMode.Api => true,
                UpdateMode.Cache => false,
                _ => !await IsCacheValidAsync(cancellationToken).ConfigureAwait(false)
            };

            if (fetchFromApi)
            {
                return await GetCardsFromServiceAsync(cancellationToken).ConfigureAwait(false);
            }

            // A recorded empty list returns a new empty list without reading the repository, which
            // may still hold older rows.
            if (_preferences.Get("CardsServiceIsCardListEmpty", false))
            {
                return new List<Card>();
            }

            // Any exception from the repository read falls back to a full API fetch, so even Cache
            // mode can reach the network.
            try
            {
                return await _sqliteCardRepository.GetAllCardsAsync(cancellationToken)
                    .ConfigureAwait(false);
            }
            catch
            {
               return await GetCardsFromServiceAsync(cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Uses the cache whenever the repository has a last update time, however old. Otherwise it
        /// fetches from the API.
        /// </summary>
        public async Task<IReadOnlyList<Card>> GetCardsByApiOnlyIfNeverCallAsync(CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            if ((await HasCardsInCacheAsync(cancellationToken).ConfigureAwait(false)))
            {
                return await GetCardsAsync(UpdateMode.Cache, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                return await GetCardsAsync(UpdateMode.Api, cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// A recorded empty list counts as valid without asking the repository. Otherwise the
        /// repository answers, and its answer may be null.
        /// </summary>
        Task<bool?> GetValidCacheAsync(CancellationToken cancellationToken)
        {
            var emptyCache = _preferences.Get("CardsServiceIsCardListEmpty", false);
            return emptyCache ? Task.FromResult<bool?>(true) : _sqliteCardRepository.IsCacheValidAsync(cancellationToken);
        }

        /// <summary>
        /// Clears both preference entries as well as the repository cache. Without clearing the
        /// flag, GetCardsAsync would keep returning an empty list.
        /// </summary>
        public Task InvalidateCacheAsync(CancellationToken cancellationToken)
        {
            _preferences.Set("CardsServiceIsCardListEmpty", false);
            _preferences.Set("CardsServiceLastUpdateForEmptyList", DateTime.MinValue);
            return _sqliteCardRepository.InvalidateCacheAsync(cancellationToken);
        }

        /// <summary>
        /// A null or false answer from GetValidCacheAsync means invalid. Otherwise freshness is
        /// measured from the empty-list timestamp when the flag is set, or from the repository's
        /// last update time. A missing time becomes MinValue, so the check fails.
        /// </summary>
        public async Task<bool> IsCacheValidAsync(CancellationToken cancellationToken)
        {
            var cacheValid = await GetValidCacheAsync(cancellationToken).ConfigureAwait(false);
            if (!cacheValid.HasValue || !cacheValid.Value)
            {
                return false;
            }

            var emptyCache = _preferences.Get("CardsServiceIsCardListEmpty", false);
            DateTime lastUpdateTime = emptyCache
                ? _preferences.Get("CardsServiceLastUpdateForEmptyList", DateTime.MinValue)
                : await GetLastUpdateAsync(cancellationToken).ConfigureAwait(false) ?? DateTime.MinValue;

            // For example, an empty list recorded at 12:00:00 is still valid at 12:01:30, because
            // 12:02:00 is not before that time. At 12:02:01 it is invalid.
            lastUpdateTime = lastUpdateTime.AddSeconds(CacheExpirationSeconds);
            return lastUpdateTime >= DateTime.UtcNow;
        }

        /// <summary>
        /// Delegates to the repository for the time of the last update of the whole list.
        /// </summary>
        public Task<DateTime?> GetLastUpdateAsync(CancellationToken cancellationToken)
        {
            return _sqliteCardRepository.GetLastUpdateAsync(cancellationToken);
        }

        /// <summary>
        /// Delegates to the repository for the time of the last update of one card.
        /// </summary>
        public Task<DateTime?> GetLastUpdateAsync(string cardReference, CancellationToken cancellationToken)
        {
            return _sqliteCardRepository.GetLastUpdateAsync(cardReference, cancellationToken);
        }

        /// <summary>
        /// Reads in Cache mode and builds one Product for each balance, in card order. Null cards
        /// are skipped too. Duplicate product references are kept, unlike in
        /// GetCardsProductRefsAsync.
        /// </summary>
        public async Task<IReadOnlyList<Product>> GetUserProductsAsync(CancellationToken cancellationToken)
        {
            IReadOnlyList<Card> cards = await GetCardsAsync(UpdateMode.Cache, cancellationToken).ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();

            // Cards with a null Balances list are skipped here.
            if (cards == null)
                return Array.Empty<Product>();

            var products = new List<Product>();
            foreach (var card in cards)
            {
                if (card?.Balances == null)
                    continue;

                foreach (var balance in card.Balances)
                {
                    products.Add(new Product
                    {
                        ProductRef = balance.ProductReference,
                        Brand = balance.Brand,
                        BrandExtension = balance.BrandExtension
                    });
                }
            }

            return products.AsReadOnly();
        }

        /// <summary>
        /// Collects distinct product references. A card without balances contributes its own
        /// ProductReference; a card with balances contributes each balance's reference instead. For
        /// example, card 1 with balances P1 and P2 and card 2 with no balances and reference P1
        /// give [P1, P2].
        /// </summary>
        public async Task<IReadOnlyList<string>> GetCardsProductRefsAsync(UpdateMode updateMode, CancellationToken cancellationToken)
        {
            var productRefs = new List<string>();
            var cards = await GetCardsAsync(updateMode, cancellationToken).ConfigureAwait(false);
            if (cards == null)
                return productRefs;

            foreach (var card in cards)
            {
                if (card?.Balances == null)
                {
                    // Contains uses default string equality, so duplicates are removed
                    // case-sensitively. A null card or a null reference adds null to the list, but
                    // only once.
                    if (productRefs.Contains(card?.ProductReference) == false)
                        productRefs.Add(card?.ProductReference);
                }
                else
                {
                    foreach (var balance in card.Balances)
                    {
                        if (productRefs.Contains(balance?.ProductReference) == false)
                            productRefs.Add(balance?.ProductReference);
                    }
                }
            }

            return productRefs.AsReadOnly();
        }
    }
}
