/*
 * Picks how card transactions are loaded, based on the country feature configuration:
 * account-based, account-based except expired, or card-based. Only the reference the chosen
 * strategy needs is passed on: accountRef for the two account variants and cardRef for the card
 * one.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Base.Services.Configuration.State;
using DradaDor.Models.Enums;

namespace DradaDor.Api.Base.Benefits
{
    public class TransactionLoadingStrategyFactory : ITransactionLoadingStrategyFactory
    {
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;

        public TransactionLoadingStrategyFactory(ICountryFeaturesConfigurationProvider countryConfigurationProvider)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
        }

        public async Task<ITransactionLoadingStrategy> GetAsync(string cardRef, string accountRef, CancellationToken cancellationToken)
        {
            var configuration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true).ConfigureAwait(false);

            // A null configuration throws instead of falling back to a default.
            if (configuration is null) throw new ArgumentNullException(nameof(configuration));

            // With no Cards section or no setting, card-based loading is used.
            var strategy = configuration?.Cards?.TransactionLoading ?? TransactionLoadingStrategy.CardBased;
            // Enum values outside the three handled ones throw InvalidOperationException naming
            // the value.
            ITransactionLoadingStrategy transactionLoadingStrategy = strategy switch
            {
                TransactionLoadingStrategy.AccountBased => new AccountTransactionLoadingStrategy(accountRef),
                TransactionLoadingStrategy.AccountBasedExceptExpired => new AccountTransactionLoadingExceptExpiredStrategy(accountRef),
                TransactionLoadingStrategy.CardBased => new CardTransactionLoadingStrategy(cardRef),
                _ => throw new InvalidOperationException($"Unknown strategy : {strategy}")
            };

            return transactionLoadingStrategy;
        }
    }
}
