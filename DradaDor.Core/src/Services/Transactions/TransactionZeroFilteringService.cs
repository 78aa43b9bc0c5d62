/*
 * Removes zero-amount transactions when the country features configuration enables
 * ZeroAmountFiltering; otherwise the input collection itself is returned unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Models;

namespace DradaDor.Core.Services.Transactions
{
    public class TransactionZeroFilteringService : ITransactionZeroFilteringService
    {
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;

        public TransactionZeroFilteringService(ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider)
        {
            _countryConfigurationProvider = countryFeaturesConfigurationProvider;
        }

        public async Task<IReadOnlyCollection<Transaction>> FilterAsync(IReadOnlyCollection<Transaction> transactions, CancellationToken cancellationToken)
        {
            // Null or empty input is returned as is, without reading the configuration.
            if (transactions == null || !transactions.Any())
            {
                return transactions;
            }

            var countryConfig = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, useMemoryCache: true).ConfigureAwait(false);
            // A missing configuration or Cards section counts as disabled, since the default of
            // bool is false.
            if (!(countryConfig?.Cards?.ZeroAmountFiltering ?? default))
            {
                return transactions;
            }

            // Builds a new list that keeps the original order; for amounts 5, 0 and -3 the result
            // holds 5 and -3. An amount of 0.00 also equals decimal.Zero and is dropped.
            var filteredList = new List<Transaction>();
            foreach (var transaction in transactions)
            {
                if (transaction.Amount != decimal.Zero)
                {
                    filteredList.Add(transaction);
                }
            }

            return filteredList;
        }
    }
}
