/*
 * Serves a card's balance details from three tiers: a memory cache, encrypted rows in SQLite and
 * the balance details API. GetBalanceDetailsAsync chooses how deep to look by update mode. Every
 * API fetch encrypts and replaces the card's stored rows and refreshes the memory entry.
 * InvalidateCacheAsync marks stored rows invalid and drops the memory entry, so the next
 * time-checked read refetches. The remaining methods read display options from the country feature
 * configuration with fixed defaults.
 */
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.V1.BalanceDetails;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Security;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Core.Helpers;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Repository;
using DradaDor.Repository.Base;
using DradaDor.Repository.Core.BalanceDetails;
using DradaDor.Repository.Core.Cards;
using DradaDor.Repository.Entities;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.BalanceDetails
{
    public class BalanceDetailsService : IBalanceDetailsService
    {
        /// <summary>
        /// Memory cache key template filled with the DatabaseKeys value; key K becomes
        /// BalanceDetailK.
        /// </summary>
        private const string BalanceDetailsMemoryKey = "BalanceDetail{0}";

        /// <summary>
        /// Five minutes: both the lifetime of the memory entry and the age after which a stored row
        /// counts as stale.
        /// </summary>
        private static readonly TimeSpan CacheExpirationTimeSpan = new TimeSpan(0, 5, 0);

        private readonly IUnEncryptedSqliteCardRepository _cardRepository;
        private readonly ISqliteBalanceRepository _balanceRepository;
        private readonly IEncryptService _encryptService;
        private readonly ICacheManager _cacheManager;
        private readonly IBalanceDetailsApi _balanceDetailsApi;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly IFeatureFlippingService _featureFlippingService;

        public BalanceDetailsService(
            IUnEncryptedSqliteCardRepository cardRepository,
            ISqliteBalanceRepository balanceRepository,
            IEncryptService encryptService,
            ICacheManager cacheManager,
            IBalanceDetailsApi balanceDetailsApi,
            ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
            IFeatureFlippingService featureFlippingService)
        {
            _cardRepository = cardRepository;
            _balanceRepository = balanceRepository;
            _encryptService = encryptService;
            _cacheManager = cacheManager;
            _balanceDetailsApi = balanceDetailsApi;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _featureFlippingService = featureFlippingService;
        }

        public async Task<BalanceAmountDisplayType> GetAmountDisplayTypeAsync(CancellationToken cancellationToken)
        {
            var countryFeaturesConfiguration =
                await _countryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true).ConfigureAwait(false);

            // A missing configuration or section yields the enum's default value. By contrast,
            // IsLoadedDateVisible defaults to true and the banner flag to false below.
            return countryFeaturesConfiguration?.BalanceDetails?.AmountDisplay ?? default;
        }

        public async Task<bool> IsLoadedDateVisibleAsync(CancellationToken cancellationToken)
        {
            var countryFeaturesConfiguration =
                await _countryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true).ConfigureAwait(false);

            return countryFeaturesConfiguration?.BalanceDetails?.IsLoadedDateVisible ?? true;
        }

        public async Task<bool> TopUpBalanceDetailsBannerDisplayAsync(CancellationToken cancellationToken)
        {
            var countryFeaturesConfiguration =
                await _countryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true).ConfigureAwait(false);

            return countryFeaturesConfiguration?.BalanceDetails?.TopUpBalanceDetailsBannerDisplay ?? false;
        }

        public Task<IReadOnlyCollection<Models.BalanceDetail>> GetBalanceDetailsAsync(string productRef, string cardRef, UpdateMode updateMode, CancellationToken cancellationToken)
        {
            // Api checks memory, then stored rows, and calls the API only when needed. Fast always
            // calls the API, and Cache reads stored rows only. Any other value throws.
            switch (updateMode)
            {
                case UpdateMode.Api:
                    return GetBalanceDetailsWithTimeSpanCheckAsync(productRef, cardRef, cancellationToken);
                case UpdateMode.Fast:
                    return GetBalanceDetailsFromApiAsync(productRef, cardRef, cancellationToken);
                case UpdateMode.Cache:
                    return GetBalanceFromCacheAsync(productRef, cardRef, cancellationToken);
                default:
                    throw new ArgumentException("UpdateMode not recognized");
            }
        }

        private async Task<IReadOnlyCollection<Models.BalanceDetail>> GetBalanceDetailsWithTimeSpanCheckAsync(
            string productRef, string cardRef, CancellationToken cancellationToken)
        {
            var cardClass = DatabaseKeys.CardBalanceDetails(productRef, cardRef);

            // A memory hit returns at once, without looking at the stored rows or their validity.
            var (fromMemory, balanceDetailsFromMemory) =
                await _cacheManager.TryGetAsync<IReadOnlyCollection<Models.BalanceDetail>>(string.Format(BalanceDetailsMemoryKey, cardClass), cancellationToken).ConfigureAwait(false);

            if (fromMemory)
            {
                return balanceDetailsFromMemory;
            }

            var sqlBalanceDetails = await _balanceRepository.GetBalanceDetailsAsync(cardClass, cancellationToken).ConfigureAwait(false);

            var now = DateTime.UtcNow;
            foreach (var sqlBalanceDetail in sqlBalanceDetails)
            {
                // A row with no update time is treated as never updated, so it always counts as
                // stale. For example, a row updated at 10:00 is kept at 10:04 because 10:05 >=
                // 10:04, but refetched at 10:06.
                var sqlBalanceDetailLastUpdateDateTime = sqlBalanceDetail.LastUpdateDateTime ?? DateTime.MinValue;

                // One stale row is enough to refetch the whole set for the card; rows within five
                // minutes are kept, unless invalidated since (after a payment).
                if (sqlBalanceDetail.IsValid && sqlBalanceDetailLastUpdateDateTime.Add(CacheExpirationTimeSpan) >= now)
                {
                    continue;
                }

                var balanceDetailsApiTask = GetBalanceDetailsFromApiAsync(productRef, cardRef, cancellationToken).ConfigureAwait(false);

                return await balanceDetailsApiTask;
            }

            // Reaching here means every row is valid and fresh, or there are none. With no rows
            // the conversion returns null and the API is called. Rows that all fail decryption
            // give an empty list, which is returned as is.
            var getBalanceFromSqlTask = ConvertToBalanceDetailFromSqlAsync(sqlBalanceDetails, cancellationToken).ConfigureAwait(false);

            var result = await getBalanceFromSqlTask;

            if (result == null)
            {
                var balanceDetailsApiTask = GetBalanceDetailsFromApiAsync(productRef, cardRef, cancellationToken).ConfigureAwait(false);

                result = await balanceDetailsApiTask;
            }

            return result;
        }

        private async Task<IReadOnlyCollection<Models.BalanceDetail>> GetBalanceFromCacheAsync(
            string productRef, string cardRef, CancellationToken cancellationToken)
        {
            var cardClass = DatabaseKeys.CardBalanceDetails(productRef, cardRef);

            var sqlBalance = await _balanceRepository.GetBalanceDetailsAsync(cardClass, cancellationToken).ConfigureAwait(false);

            var result = await ConvertToBalanceDetailFromSqlAsync(sqlBalance, cancellationToken).ConfigureAwait(false);

            // Cache mode never calls the API: with no stored rows it returns an empty array.
            return result ?? new Models.BalanceDetail[]
            {
            };
        }

        private async Task<IReadOnlyCollection<Models.BalanceDetail>> ConvertToBalanceDetailFromSqlAsync(IReadOnlyCollection<BalanceDetailEntity> sqlBalance, CancellationToken cancellationToken)
        {
            // Null signals that there are no stored rows. This differs from an empty list, which
            // means rows existed but none decrypted.
            if (sqlBalance.Count == 0)
            {
                return null;
            }

            var result = new List<Models.BalanceDetail>(sqlBalance.Count);
            foreach (var sqlBalanceDetails in sqlBalance)
            {
                Models.BalanceDetail encryptedBalanceDetails;
                try
                {
                    encryptedBalanceDetails = await _encryptService
                        .DecryptJsonAsync<Models.BalanceDetail>(sqlBalanceDetails.Value, cancellationToken)
                        .ConfigureAwait(false);
                }
                catch (CryptographicException)
                {
                    continue;
                }

                result.Add(encryptedBalanceDetails);
            }

            return result;
        }

        private async Task<IReadOnlyCollection<Models.BalanceDetail>> GetBalanceDetailsFromApiAsync(
            string productRef, string cardRef, CancellationToken cancellationToken)
        {
            var classRef = DatabaseKeys.CardBalanceDetails(productRef, cardRef);

            // The card is looked up by cardRef alone. productRef only shapes the storage key and,
            // with EnhancedBenefits on, the filter.
            var card = await _cardRepository.GetCardAsync(cardRef, cancellationToken).ConfigureAwait(false);

            if (card is null)
            {
                throw new ArgumentOutOfRangeException("productRef:cardRef", "Cannot find a card with this reference");
            }

            IReadOnlyList<Models.BalanceDetail> balanceDetails =
                await _balanceDetailsApi.GetBalanceDetailsAsync(card, cancellationToken).ConfigureAwait(false);

            // Cancellation is checked right after the API call, so a canceled request writes
            // nothing to storage or memory.
            cancellationToken.ThrowIfCancellationRequested();

            if (balanceDetails == null)
            {
                throw new ArgumentNullException(nameof(balanceDetails));
            }

            // With the EnhancedBenefits flag on, only details for productRef are kept, and that
            // filtered list is what gets stored, cached and returned.
            var isEnhancedBenefitsFeatureFlipOn = await _featureFlippingService.IsActiveAsync(Feature.EnhancedBenefits, cancellationToken).ConfigureAwait(false);
            if (isEnhancedBenefitsFeatureFlipOn)
            {
                balanceDetails = balanceDetails.FilteredByProductReference(productRef);
            }

            var sqlBalanceDetails = new List<BalanceDetailEntity>();
            foreach (var balanceDetail in balanceDetails)
            {
                var sqlBalanceDetail = await ConvertAsync(classRef, balanceDetail, cancellationToken).ConfigureAwait(false);

                sqlBalanceDetails.Add(sqlBalanceDetail);
            }

            // Stored rows for the card are replaced by the new set. The same list is then cached
            // in memory under BalanceDetail<key> for five minutes.
            await _balanceRepository.ReplaceAllForCardAsync(classRef, sqlBalanceDetails, cancellationToken).ConfigureAwait(false);
            await _cacheManager.AddAsync(
                    string.Format(BalanceDetailsMemoryKey, classRef),
                    balanceDetails,
                    CacheExpirationTimeSpan,
                    true,
                    cancellationToken)
                .ConfigureAwait(false);

            // A cancellation that arrives during the writes still throws here, after the new data
            // has been stored.
            cancellationToken.ThrowIfCancellationRequested();

            return balanceDetails;
        }

        private async Task<BalanceDetailEntity> ConvertAsync(string classCardRef,
            Models.BalanceDetail balanceDetail,
            CancellationToken cancellationToken)
        {
            // Each detail becomes one row with a new 32-digit hex GUID key, the card's storage key
            // and the detail as encrypted JSON.
            var sqlBalance = new BalanceDetailEntity
            {
                Key = Guid.NewGuid().ToString("N"),
                ClassCardRef = classCardRef,
                Value = await _encryptService.EncryptJsonAsync(balanceDetail, cancellationToken).ConfigureAwait(false)
            };

            return sqlBalance;
        }

        public async Task InvalidateCacheAsync(string productRef, string cardRef, CancellationToken cancellationToken)
        {
            // The key is the same DatabaseKeys value used by every read and write above, so
            // invalidation reaches the rows and the memory entry that the readers use.
            var cardClass = DatabaseKeys.CardBalanceDetails(productRef, cardRef);
            var cacheKey = string.Format(BalanceDetailsMemoryKey, cardClass);

            // The stored rows are marked under the database key they are stored and read under,
            // if still valid (marking them again would make them valid: the update trigger); the
            // memory entry is cleared under its formatted key.
            if (await _balanceRepository.IsCacheValidAsync(b => b.ClassCardRef == cardClass, cancellationToken).ConfigureAwait(false))
            {
                await _balanceRepository.InvalidateCacheAsync(cardClass, cancellationToken).ConfigureAwait(false);
            }

            await _cacheManager.RemoveAsync(cacheKey, cancellationToken).ConfigureAwait(false);
        }
    }
}
