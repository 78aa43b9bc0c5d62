/*
 * Chooses how card lists are requested by reading the country feature configuration and returning
 * either the plain strategy or the one that asks for digitization data. GetAsync reads the
 * configured loading strategy and, for the digitization setting, delegates to WithDigitization.
 * That helper still falls back to the plain strategy unless a matching payment provider is
 * configured.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Models.Enums;

namespace DradaDor.Api.Base.Benefits
{
    public class CardLoadingStrategyFactory : ICardLoadingStrategyFactory
    {
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;

        public CardLoadingStrategyFactory(ICountryFeaturesConfigurationProvider countryConfigurationProvider)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
        }

        public async Task<ICardLoadingStrategy> GetAsync(CancellationToken cancellationToken)
        {
            var configuration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true).ConfigureAwait(false);

            // A null configuration from the provider is treated as a hard failure rather than
            // defaulting.
            if (configuration is null) throw new ArgumentNullException(nameof(configuration));

            // A missing Cards section and an unset strategy both mean Default.
            var loadingStrategy = configuration.Cards?.LoadingStrategy ?? CardLoadingStrategy.Default;

            // An enum value other than Default or Digitization throws InvalidOperationException.
            ICardLoadingStrategy strategy = loadingStrategy switch
            {
                CardLoadingStrategy.Default => new DefaultCardLoadingStrategy(),
                CardLoadingStrategy.Digitization => WithDigitization(configuration),
                _ => throw new InvalidOperationException($"Unknown strategy : {configuration.Cards?.LoadingStrategy}")
            };

            return strategy;
        }

        /// <summary>
        /// Payments are scanned in order and the first match decides: ApplePay, GooglePay, or
        /// SlidePay with the SPP flow give digitization. For example, SlidePay with another flow
        /// followed by GooglePay still returns digitization because of the GooglePay entry.
        /// </summary>
        private static ICardLoadingStrategy WithDigitization(Models.Configuration.CountryFeaturesConfiguration configuration)
        {
            if (configuration is null) throw new ArgumentNullException(nameof(configuration));

            var payments = configuration.Cards?.Payments;
            if (payments is null) return new DefaultCardLoadingStrategy();

            foreach (var payment in payments)
            {
                switch (payment.Provider)
                {
                    case ContactLessPayment.ApplePay:
                    case ContactLessPayment.GooglePay:
                        return new DigitizationCardLoadingStrategy();
                    case ContactLessPayment.SlidePay:
                        if (payment.Flow == Models.Enums.Payment.PaymentFlow.SPP)
                        {
                            return new DigitizationCardLoadingStrategy();
                        }

                        // SlidePay without SPP does not decide the result, so the loop moves on to
                        // the next payment.
                        break;
                }
            }

            return new DefaultCardLoadingStrategy();
        }
    }
}
