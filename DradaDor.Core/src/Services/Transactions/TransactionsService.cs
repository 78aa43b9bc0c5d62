/*
 * Serves card transaction pages from three layers: the in-memory cache manager, the SQLite
 * repository and the remote transactions API. Depending on the UpdateMode, GetTransactionsAsync
 * tries memory first, then SQLite for page 0 while its data is fresh, then the server. Pages
 * fetched from the server are formatted by the configured strategy, and page 0 alone is written
 * back to both caches as encrypted JSON entities. Cached entities are decrypted on every read.
 * InvalidateCacheAsync drops a card's memory entries and marks its SQLite rows so that the next
 * read goes to the server.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.V1.Transactions;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Security;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Core.Helpers;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Repository;
using DradaDor.Repository.Base;
using DradaDor.Repository.Core.Transactions;
using DradaDor.Repository.Entities;

namespace DradaDor.Core.Services.Transactions
{
    public class TransactionsService : ITransactionsService
    {
        /// <summary>
        /// Memory key format built from product reference, card reference and page index; for
        /// product P, card C and page 0 the key is TransactionsPC0. InvalidateCacheAsync formats it
        /// with an empty page to get a prefix.
        /// </summary>
        private const string TransactionsMemoryKey = "Transactions{0}{1}{2}";

        private readonly ISqliteTransactionRepository _transactionRepository;
        private readonly IEncryptService _encryptService;
        private readonly ITransactionFormattingStrategyFactory _transactionFormattingStrategyFactory;
        private readonly ITransactionsApi _transactionsApi;
        private readonly ICacheManager _cacheManager;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly IFeatureFlippingService _featureFlippingService;

        public TransactionsService(ISqliteTransactionRepository transactionRepository, ITransactionFormattingStrategyFactory transactionFormattingStrategyFactory, IEncryptService encryptService, ITransactionsApi transactionsApi, ICacheManager cacheManager, ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider, IFeatureFlippingService featureFlippingService)
        {
            _transactionRepository = transactionRepository;
            _transactionFormattingStrategyFactory = transactionFormattingStrategyFactory;
            _encryptService = encryptService;
            _transactionsApi = transactionsApi;
            _cacheManager = cacheManager;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _featureFlippingService = featureFlippingService;
        }

        /// <summary>
        /// Reports whether the country configuration enables declined reasons, and returns false
        /// when the configuration or its Cards section is missing.
        /// </summary>
        public async Task<bool> IsTransactionDeclinedReasonAvailableAsync(CancellationToken cancellationToken)
        {
            var countryConfig = await _countryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, useMemoryCache: true).ConfigureAwait(false);
            return countryConfig?.Cards?.IsTransactionDeclinedReasonAvailable ?? default;
        }

        /// <summary>
        /// Always reads the update time of the page 0 entry, the only page this class stores in
        /// SQLite.
        /// </summary>
        public Task<DateTime?> GetLastUpdateAsync(string productRef, string cardRef, CancellationToken cancellationToken)
        {
            var classCardRef = DatabaseKeys.CardTransactions(productRef, cardRef, 0);
            return _transactionRepository.GetLastUpdateTimeAsync(classCardRef, cancellationToken);
        }

        /// <summary>
        /// The stored cache counts as valid for five minutes after its last update; with no stored
        /// time, MinValue makes it invalid. Rows invalidated since (after a payment) are not valid.
        /// </summary>
        private async Task<bool> IsCacheValidAsync(string productRef, string cardRef, CancellationToken cancellationToken)
        {
            var classCardRef = DatabaseKeys.CardTransactions(productRef, cardRef, 0);
            if (!await _transactionRepository.IsCacheValidAsync(t => t.ClassCardRef == classCardRef, cancellationToken).ConfigureAwait(false))
            {
                return false;
            }

            // Example: a last update at 10:00 UTC keeps the cache valid until 10:05 UTC. A missing
            // time becomes MinValue, which is always in the past.
            var lastUpdateDateTime = await GetLastUpdateAsync(productRef, cardRef, cancellationToken).ConfigureAwait(false) ?? DateTime.MinValue;
            lastUpdateDateTime = lastUpdateDateTime.AddMinutes(5);
            return lastUpdateDateTime >= DateTime.UtcNow;
        }

        /// <summary>
        /// Returns the configured transactions status type, or the enum default when any level of
        /// the configuration is missing.
        /// </summary>
        public async Task<TransactionsStatusType> GetTransactionStatusTypeAsync(CancellationToken cancellationToken)
        {
            var countryConfig = await _countryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, useMemoryCache: true).ConfigureAwait(false);

            return countryConfig?.Cards?.Transactions?.StatusType ?? default;
        }

        /// <summary>
        /// Fetches one page from the API while the strategy lookup and the MultiWallet feature
        /// check run concurrently, then formats the page in place and caches it if it is page 0.
        /// </summary>
        private async Task<IReadOnlyList<Transaction>> GetTransactionsFromServiceAsync(string cardRef, string cardProductRef, string cardClass, string accountRef, int pageIndex, int pageSize, CancellationToken cancellationToken)
        {
            var transactionFormattingStrategyTask = _transactionFormattingStrategyFactory.GetAsync(cancellationToken);
            var transactionsTask = _transactionsApi.GetTransactionsAsync(cardRef, cardProductRef, cardClass, accountRef, pageIndex, pageSize, cancellationToken);

            var isMultiWalletFeatureActiveTask = _featureFlippingService.IsActiveAsync(Feature.MultiWallet, cancellationToken);

            // All three tasks are awaited together, so any failure surfaces here before a Result
            // is read, and the Result reads below never block.
            await Task.WhenAll(transactionFormattingStrategyTask, transactionsTask, isMultiWalletFeatureActiveTask).ConfigureAwait(false);
            cancellationToken.ThrowIfCancellationRequested();

            var transactionFormattingStrategy = transactionFormattingStrategyTask.Result;
            var transactions = transactionsTask.Result;

            IReadOnlyList<Transaction> transactionsList;
            // With MultiWallet active, the page is narrowed with FilteredByProductReference to the
            // card's product; otherwise the API list is used as returned.
            if (isMultiWalletFeatureActiveTask.Result)
            {
                transactionsList = transactions.FilteredByProductReference(cardProductRef);
            }
            else
            {
                transactionsList = transactionsTask.Result;
            }

            // Formatting runs before caching, so cached entries already carry the formatted outlet
            // names and are not formatted again when read back.
            transactionFormattingStrategy.Apply(transactionsList);
            // Only page 0 is persisted; later pages are returned without touching either cache.
            if (pageIndex == 0)
            {
                await SaveTransactionOnCacheAsync(cardProductRef, cardRef, pageIndex, transactionsList, cancellationToken).ConfigureAwait(false);
            }

            cancellationToken.ThrowIfCancellationRequested();
            return transactionsList;
        }

        /// <summary>
        /// Throws ArgumentNullException so that a null page fails before any SQLite rows are
        /// replaced.
        /// </summary>
        private void CheckTransactionsNotNull(IReadOnlyList<Transaction> transactions)
        {
            if (transactions == null)
            {
                throw new ArgumentNullException(nameof(transactions));
            }
        }

        /// <summary>
        /// Encrypts each transaction into an entity under the page's key, replaces all SQLite rows
        /// for that key, then stores the same entity list in memory for five minutes under the
        /// matching memory key.
        /// </summary>
        private async Task SaveTransactionOnCacheAsync(string productReference, string cardReference, int pageIndex, IReadOnlyList<Transaction> transactions, CancellationToken cancellationToken)
        {
            CheckTransactionsNotNull(transactions);
            var cachedTransactions = new List<TransactionEntity>();
            var classCardRef = DatabaseKeys.CardTransactions(productReference, cardReference, pageIndex);
            var cacheKey = string.Format(TransactionsMemoryKey, productReference, cardReference, pageIndex);

            foreach (var transaction in transactions)
            {
                TransactionEntity entity = await ConvertAsync(classCardRef, transaction, cancellationToken).ConfigureAwait(false);
                cachedTransactions.Add(entity);
            }

            await _transactionRepository.ReplaceAllForCardAsync(classCardRef, cachedTransactions, cancellationToken).ConfigureAwait(false);
            await _cacheManager.AddAsync(cacheKey, cachedTransactions, new TimeSpan(0, 5, 0), true, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns up to pageSize transactions. RemoteOnly skips both caches and always calls the
        /// server. LocalOnly never calls the server and returns an empty list when neither cache
        /// has data. Other modes read the caches and fall back to the server.
        /// </summary>
        public async Task<IReadOnlyList<Transaction>> GetTransactionsAsync(string cardCardReference, string cardProductReference, string cardCardClass, string cardAccountReference, UpdateMode updateMode, int pageIndex, int pageSize, CancellationToken cancellationToken)
        {
            var productClassRef = DatabaseKeys.CardTransactions(cardProductReference, cardCardReference, pageIndex);
            var cacheKey = string.Format(TransactionsMemoryKey, cardProductReference, cardCardReference, pageIndex);
            List<TransactionEntity> transactions = null;
            if (updateMode != UpdateMode.RemoteOnly)
            {
                try
                {
                    // A memory hit is used even when the SQLite freshness check below fails.
                    var (areInMemoryCached, cachedTransactions) = await _cacheManager.TryGetAsync<List<TransactionEntity>>(cacheKey, cancellationToken).ConfigureAwait(false);
                    if (areInMemoryCached)
                    {
                        transactions = cachedTransactions;
                    }

                    var isCacheValid = await IsCacheValidAsync(cardProductReference, cardCardReference, cancellationToken).ConfigureAwait(false);
                    // The SQLite cache is read only when memory has nothing and the stored data is
                    // younger than five minutes; only page 0 is ever stored there, so a later page
                    // comes from the server.
                    if (!areInMemoryCached && isCacheValid && pageIndex == 0)
                    {
                        transactions = await _transactionRepository.GetAllForCardAsync(productClassRef, cancellationToken).ConfigureAwait(false);
                    }
                }
                catch (System.Security.Cryptography.CryptographicException)
                {
                    // A CryptographicException during the cache reads is treated as no cached
                    // data, so the server is tried unless the mode is LocalOnly.
                    transactions = null;
                }
            }

            if (transactions == null && updateMode != UpdateMode.LocalOnly)
            {
                return await GetTransactionsFromServiceAsync(cardCardReference, cardProductReference, cardCardClass, cardAccountReference, pageIndex, pageSize, cancellationToken).ConfigureAwait(false);
            }

            if (transactions == null)
            {
                return new List<Transaction>();
            }

            // Each cached entity holds encrypted JSON and is decrypted into a Transaction; entries
            // that fail to decrypt are skipped without counting toward pageSize.
            var index = 0;
            var transactionsList = new List<Transaction>();
            foreach (var transaction in transactions)
            {
                try
                {
                    var decryptedTransaction = await _encryptService.DecryptJsonAsync<Transaction>(transaction.Value, cancellationToken).ConfigureAwait(false);
                    transactionsList.Add(decryptedTransaction);
                }
                catch (System.Security.Cryptography.CryptographicException)
                {
                    continue;
                }

                // The index counts the entries taken, so at most pageSize entries are returned.
                if (++index == pageSize)
                {
                    // With a pageSize of 0 or less the count never matches, so every decrypted
                    // entry is returned.
                    break;
                }
            }

            cancellationToken.ThrowIfCancellationRequested();
            return transactionsList;
        }

        /// <summary>
        /// Stores the transaction date in plain form next to the encrypted JSON and gives each
        /// entity a fresh 32-digit hex key from a new Guid, so keys differ between saves of the
        /// same transaction.
        /// </summary>
        private async Task<TransactionEntity> ConvertAsync(string @class, Transaction transaction, CancellationToken cancellationToken)
        {
            var value = await _encryptService.EncryptJsonAsync(transaction, cancellationToken).ConfigureAwait(false);
            return new TransactionEntity
            {
                ClassCardRef = @class,
                Date = transaction.Date,
                Key = Guid.NewGuid().ToString("N"),
                Value = value
            };
        }

        /// <summary>
        /// Removes every memory page for the card and marks the matching SQLite rows, then handles
        /// page 0 in SQLite separately.
        /// </summary>
        public async Task InvalidateCacheAsync(string productReference, string cardReference, CancellationToken cancellationToken)
        {
            // With product P and card C the prefix is TransactionsPC; removing it from the key
            // TransactionsPC2 leaves 2, so page 2 is invalidated.
            var cacheKeyPrefix = string.Format(TransactionsMemoryKey, productReference, cardReference, string.Empty);
            var keys = await _cacheManager.GetKeysAsync(cancellationToken).ConfigureAwait(false);
            foreach (var key in keys)
            {
                // Keys whose remainder is not an integer are left alone.
                if (key.StartsWith(cacheKeyPrefix) && int.TryParse(key.Replace(cacheKeyPrefix, string.Empty), out var pageIndex))
                {
                    var classCardRef = DatabaseKeys.CardTransactions(productReference, cardReference, pageIndex);
                    await _transactionRepository.InvalidateTransactionCacheAsync(classCardRef, cancellationToken).ConfigureAwait(false);
                    await _cacheManager.RemoveAsync(key, cancellationToken).ConfigureAwait(false);
                }
            }

            // After a restart the memory holds no page while page 0 is read from SQLite, so its
            // stored rows are marked here too, if still valid: marking them again would make them
            // valid (the update trigger).
            var firstPageClassCardRef = DatabaseKeys.CardTransactions(productReference, cardReference, 0);
            if (await _transactionRepository.IsCacheValidAsync(t => t.ClassCardRef == firstPageClassCardRef, cancellationToken).ConfigureAwait(false))
            {
                await _transactionRepository.InvalidateTransactionCacheAsync(firstPageClassCardRef, cancellationToken).ConfigureAwait(false);
            }
        }
    }
}
