/*
 * Chooses the transaction formatting strategy from the country features configuration, read with
 * the memory cache allowed, and returns a new strategy instance on each call.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.Transactions
{
    public class TransactionFormattingStrategyFactory : ITransactionFormattingStrategyFactory
    {
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;

        public TransactionFormattingStrategyFactory(ICountryFeaturesConfigurationProvider countryConfigurationProvider)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
        }

        public async Task<ITransactionFormattingStrategy> GetAsync(CancellationToken cancellationToken)
        {
            // Cancellation is checked before and after the configuration read, so a call cancelled
            // by then never builds a strategy.
            cancellationToken.ThrowIfCancellationRequested();
            var countryConfig = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, useMemoryCache: true).ConfigureAwait(false);

            cancellationToken.ThrowIfCancellationRequested();
            // A missing configuration or Cards section falls back to the enum's default value,
            // which selects the empty strategy below.
            var strategy = countryConfig?.Cards?.TransactionFormatting ?? default;

            switch (strategy)
            {
                case TransactionFormattingStrategy.Reason: return new ReasonTransactionFormattingStrategy();

                case TransactionFormattingStrategy.Aufladung: return new AufladungTransactionFormattingStrategy();

                case default(TransactionFormattingStrategy): return new EmptyTransactionFormattingStrategy();

                // Any value outside the three handled cases, such as an undefined integer cast to
                // the enum, throws instead of silently skipping formatting.
                default: throw new InvalidOperationException($"Invalid strategy : {strategy}");
            }
        }
    }
}
