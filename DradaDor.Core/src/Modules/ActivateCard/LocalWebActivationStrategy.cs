/*
 * Card activation strategy for the Autoconnect flow. GetActivationUrlAsync fetches activation data
 * from the cards service. When that data requires autoconnect and configuration yields a target,
 * an AuthenticateBrowserStrategy built from the token manager and browser service turns the raw
 * URI into the final URL. Otherwise the raw URI is returned. Click tracking and navigation to
 * CardSettings work the same way as in the initial-settings strategy.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.CardSettings;
using DradaDor.Core.Services.Browser;
using DradaDor.Core.Services.Cards;
using DradaDor.Localization;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums.CardActivation;

namespace DradaDor.Core.Modules.ActivateCard
{
    public class LocalWebActivationStrategy : CardActivationStrategyBase, IActivateCardStrategy, IActivationUrl
    {
        /// <summary>
        /// Fallback target used when a matching Autoconnect flow sets no AutoconnectTarget of its
        /// own.
        /// </summary>
        private const string DefaultAutoConnectTarget = "Extranet";

        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly ICardsService _cardService;
        private readonly ITokenManager _tokenManager;
        private readonly IBrowserService _browserService;
        /// <summary>
        /// The same configuration the base class holds, kept here so GetAutoconnectTarget can read
        /// the flows.
        /// </summary>
        private readonly CountryFeaturesConfiguration _countryFeatureConfiguration;
        /// <summary>
        /// Fixed to Autoconnect; both the display properties and the target lookup match flows
        /// against it, so they read the same flow.
        /// </summary>
        private readonly ActivationType activationType = ActivationType.Autoconnect;

        public LocalWebActivationStrategy(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration,
            IEventTracker eventTracker, ICardsService cardService, ITokenManager tokenManager, IBrowserService browserService) : base(countryFeaturesConfiguration)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _cardService = cardService;
            _tokenManager = tokenManager;
            _browserService = browserService;
            _countryFeatureConfiguration = countryFeaturesConfiguration;

            SetDisplayProperties(activationType);
        }

        public async Task<string> GetActivationUrlAsync(CardSettingsParameter cardSettingsParameter, CancellationToken cancellationToken)
        {
            // Null-conditional access means a null parameter passes null class and reference to
            // the service instead of throwing here.
            var activationData = await _cardService
                .GetActivationUriDataAsync(cardSettingsParameter?.CardClass, cardSettingsParameter?.CardRef, cancellationToken)
                .ConfigureAwait(false);

            // Comparing with true treats null activation data, or a null flag, as no autoconnect.
            if (activationData?.AutoconnectRequired == true)
            {
                var configuredTarget = GetAutoconnectTarget();

                // A null target means no Autoconnect flow is configured, and the raw URI is
                // returned as is.
                if (configuredTarget != null)
                {
                    // A new authenticate strategy is built on each call, bound to the resolved
                    // target.
                    var authenticateBrowserStrategy = new AuthenticateBrowserStrategy(_tokenManager, _browserService, configuredTarget);
                    return await authenticateBrowserStrategy.GetAutoconnectUrlAsync(activationData.Uri, cancellationToken).ConfigureAwait(false);
                }
            }

            // Null when the service returned no activation data.
            return activationData?.Uri;

        }
        public Task NavigateToNextPageAsync(string navigationSourceKey, string productReference, string cardReference, string cardClass, int cardPositionInList, string cardProviderSupportNumber)
        {
            _eventTracker.Click("Card", "CardList", "CardSettings", new List<KeyValuePair<string, string>> {
                     new KeyValuePair<string, string>("ProductRef", productReference) });
            var cardSettingsParameters = new CardSettingsParameter(productReference, cardReference, cardClass, cardPositionInList, cardProviderSupportNumber);

            return _navigationService.NavigateToAsync(navigationSourceKey, "CardSettings", cardSettingsParameters);
        }

        /// <summary>
        /// Every matching flow overwrites the target, so the last one wins. With flows [Autoconnect
        /// with no target, Autoconnect with "X"], the result is "X". A single matching flow without
        /// a target gives "Extranet", and no matching flow gives null.
        /// </summary>
        private string GetAutoconnectTarget()
        {
            string target = null;

            var activationsFlows = _countryFeatureConfiguration?.Cards?.ActivateCardStrategy?.ActivationFlows;
            if (activationsFlows == null)
            {
                return null;
            }

            foreach (var activationsFlow in activationsFlows)
            {
                if (activationsFlow?.Type == activationType)
                {
                    if (activationsFlow?.AutoconnectTarget != null)
                    {
                        target = activationsFlow.AutoconnectTarget;
                    }
                    else
                    {
                        target = DefaultAutoConnectTarget;
                    }
                }
            }

            return target;
        }
    }
}
