/*
 * Card activation strategy for the NativeCompany flow, which offers no activation URL. The
 * constructor sets display properties for NativeCompany, so a matching flow gives the
 * Pending_Activation label. NavigateToNextPageAsync records a PendingActivation click and opens
 * the PendingActivation page. It passes the same CardSettingsParameter shape that the other
 * strategies send to CardSettings.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.CardSettings;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums.CardActivation;

namespace DradaDor.Core.Modules.ActivateCard
{
    public class NativeCompanyCardActivationStrategy : CardActivationStrategyBase, IActivateCardStrategy
    {
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;

        public NativeCompanyCardActivationStrategy(INavigationService navigationService, CountryFeaturesConfiguration featuresConfiguration,
            IEventTracker eventTracker) : base(featuresConfiguration)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            SetDisplayProperties(ActivationType.NativeCompany);
        }

        public Task NavigateToNextPageAsync(string navigationSourceKey, string productReference, string cardReference, string cardClass, int cardPositionInList, string cardProviderSupportNumber)
        {
            // Both the tracked click label and the destination page name use PendingActivation,
            // not CardSettings.
            _eventTracker.Click("Card", "CardList", "PendingActivation", new List<KeyValuePair<string, string>> {
                     new KeyValuePair<string, string>("ProductRef", productReference) });
            var cardSettingsParameters = new CardSettingsParameter(productReference, cardReference, cardClass, cardPositionInList, cardProviderSupportNumber);

            return _navigationService.NavigateToAsync(navigationSourceKey, "PendingActivation", cardSettingsParameters);
        }
    }
}
