/*
 * Resolves how amounts are displayed for balances, transactions, balance details, payment balances
 * and replacement fees by reading the country features configuration. A fixed fallback kind is
 * used whenever the configuration or its amount-display section is missing. Each getter fetches
 * the configuration anew, passing useCacheIfFails as true. GetCardBalanceAsync pairs the balance
 * display kind with the card's last balance to build a CardBalance.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Core.Helpers;
using DradaDor.Core.Services.Cards.CardsBalance;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services
{
    public class AmountDisplayService : IAmountDisplayService
    {
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;

        public AmountDisplayService(ICountryFeaturesConfigurationProvider countryConfigurationProvider)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
        }

        public async Task<AmountDisplayKind> GetBalanceAmountDisplayKindAsync(CancellationToken cancellationToken)
        {
            var configuration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(
                    cancellationToken,
                    useCacheIfFails: true)
                .ConfigureAwait(continueOnCapturedContext: false);

            // A null configuration, a null AmountDisplay section or a null value all yield
            // Default, so callers always receive a usable kind.
            return configuration?.AmountDisplay?.BalanceAmountDisplay ?? AmountDisplayKind.Default;
        }

        public async Task<AmountDisplayKind> GetTransactionAmountDisplayKindAsync(CancellationToken cancellationToken)
        {
            var configuration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(
                    cancellationToken,
                    useCacheIfFails: true)
                .ConfigureAwait(continueOnCapturedContext: false);

            return configuration?.AmountDisplay?.TransactionAmountDisplay ?? AmountDisplayKind.Default;
        }

        public async Task<AmountDisplayKind> GetBalanceDetailAmountDisplayKindAsync(CancellationToken cancellationToken)
        {
            var configuration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(
                    cancellationToken,
                    useCacheIfFails: true)
                .ConfigureAwait(continueOnCapturedContext: false);

            return configuration?.AmountDisplay?.BalanceDetailAmountDisplay ?? AmountDisplayKind.Default;
        }

        public async Task<AmountDisplayKind> GetPaymentBalanceKindAsync(CancellationToken cancellationToken)
        {
            var configuration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(
                    cancellationToken,
                    useCacheIfFails: true)
                .ConfigureAwait(continueOnCapturedContext: false);

            // Unlike the other getters, the fallback here is ThreeDecimal rather than Default, so
            // a missing configuration changes payment balance display differently.
            return configuration?.AmountDisplay?.PaymentBalanceDisplay ?? AmountDisplayKind.ThreeDecimal;
        }

        public async Task<AmountDisplayKind> GetReplacementFeeAmountDisplayKindAsync(
            CancellationToken cancellationToken)
        {
            var configuration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(
                    cancellationToken,
                    useCacheIfFails: true)
                .ConfigureAwait(continueOnCapturedContext: false);

            return configuration?.AmountDisplay?.ReplacementFeeAmountDisplay ?? AmountDisplayKind.Default;
        }

        /// <summary>
        /// The product shown for a balance is its brand.
        /// </summary>
        public string GetCardProduct(Balance balance)
        {
            // The null-conditional returns null when no balance is given instead of throwing.
            return balance?.Brand;
        }

        /// <summary>
        /// The remaining amount of the card's last balance, formatted as the country shows
        /// balances.
        /// </summary>
        public async Task<CardBalance> GetCardBalanceAsync(Card card, bool useCacheIfFails, CancellationToken cancellationToken)
        {
            // Here the caller, not this class, decides whether a cached configuration may stand in
            // when the fetch fails.
            var configuration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(
                    cancellationToken,
                    useCacheIfFails: useCacheIfFails)
                .ConfigureAwait(continueOnCapturedContext: false);

            // Same lookup and Default fallback as GetBalanceAmountDisplayKindAsync, repeated
            // inline so the configuration is fetched only once for both the kind and the amount.
            var amountDisplayKind = configuration?.AmountDisplay?.BalanceAmountDisplay ?? AmountDisplayKind.Default;
            // A null card gives a null balance, which leaves Currency null and passes null on to
            // CardsHelper.
            var balance = card?.GetLastBalance();

            // The kind used to compute Amount is also stored on the result, so consumers format
            // the amount with the same kind it was derived from.
            return new CardBalance
            {
                Amount = CardsHelper.GetCardRemainingAmount(balance, amountDisplayKind),
                Currency = balance?.Currency,
                AmountDisplayKind = amountDisplayKind
            };
        }
    }
}
