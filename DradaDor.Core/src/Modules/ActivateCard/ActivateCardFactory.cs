/*
 * Builds card-activation strategy objects and hands each one the subset of injected services it
 * needs. GetActivateCardStrategy chooses by provider and by payment provider name. GetAsync reads
 * the country feature configuration and builds a strategy only when the requested activation type
 * appears among the configured flows. Both methods return null when nothing matches, so callers
 * must handle a null strategy. The factory keeps no state of its own beyond the injected services.
 */
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Payment;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.CardActivation;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.ActivateCard
{
    public class ActivateCardFactory : IActivateCardFactory
    {
        private readonly ICountryFeaturesConfigurationProvider _configurationProvider;
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly ICardsService _cardService;
        private readonly ITokenManager _tokenManager;
        private readonly IBrowserService _browserService;
        private readonly IPaymentManager _paymentManager;

        public ActivateCardFactory(ICountryFeaturesConfigurationProvider configurationProvider,
            INavigationService navigationService,
            IEventTracker eventTracker,
            ICardsService cardService,
            ITokenManager tokenManager,
            IBrowserService browserService,
            IPaymentManager paymentManager)
        {
            _configurationProvider = configurationProvider;
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _cardService = cardService;
            _tokenManager = tokenManager;
            _browserService = browserService;
            _paymentManager = paymentManager;
        }

        /// <summary>
        /// Card payment activation goes through the payment provider named, which must be a
        /// contactless payment the app knows; None is the only navigation kind, the provider's own
        /// screens in this app.
        /// </summary>
        public IActivateCardStrategy GetActivateCardStrategy(ActivateCardProvider provider, string productReference, string paymentProviderName, PaymentAppNavigationType navigationType)
        {
            // Enum.TryParse is case-sensitive here, so a null name, a name with different casing
            // or a name not in ContactLessPayment falls through to the null result, as does any
            // provider other than CardPayment.
            if (provider == ActivateCardProvider.CardPayment && System.Enum.TryParse(paymentProviderName, out ContactLessPayment paymentProvider))
            {
                return new CardPaymentActivationStrategy(_paymentManager, paymentProvider);
            }

            return null;
        }

        public async Task<IActivateCardStrategy> GetAsync(ActivationType Type, CancellationToken cancellationToken)
        {
            var countryFeaturesConfiguration = await _configurationProvider.GetFeaturesConfigurationAsync(cancellationToken);

            // Each level is null-checked, so a missing configuration, cards section or strategy
            // section all end in the same null result as a missing flow list.
            var activationFlows = countryFeaturesConfiguration?.Cards?.ActivateCardStrategy?.ActivationFlows;
            
            if(activationFlows is null)
            {
                return null;
            }

            // The first configured entry whose type matches decides the result, and the switch
            // looks only at the requested type, not at the entry. A type listed in the flows but
            // not handled by the switch keeps the loop going and ends in null.
            foreach(var item in activationFlows)
            {
                if (item.Type == Type)
                {
                    switch (Type)
                    {
                        case ActivationType.EComponent:
                            // Every strategy receives the whole country configuration, not the
                            // matched flow entry.
                            return new EComponentCardActivationStrategy(_navigationService, countryFeaturesConfiguration,_eventTracker, _cardService);
                        case ActivationType.NativeCompany:
                            return new NativeCompanyCardActivationStrategy(_navigationService, countryFeaturesConfiguration,_eventTracker);
                        case ActivationType.LocalWeb:
                            return new LocalWebActivationStrategy(_navigationService, countryFeaturesConfiguration,_eventTracker, _cardService, _tokenManager, _browserService);
                    }
                }
            }

            // Reached when no configured flow has the requested type, or the type has no case
            // above.
            return null;
        }
    }
}
