/*
 * Card activation strategy for the initial-settings flow. The constructor computes display
 * properties for ActivationType.InitialSettings. GetActivationUrlAsync asks the cards service for
 * the URL matching the card's class and reference. NavigateToNextPageAsync records a click and
 * opens the CardSettings page with the card's details.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.CardSettings;
using DradaDor.Core.Services.Cards;
using DradaDor.Localization;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums.CardActivation;

namespace DradaDor.Core.Modules.ActivateCard
{
    public class EComponentCardActivationStrategy : CardActivationStrategyBase, IActivateCardStrategy, IActivationUrl
    {
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly ICardsService _cardService;

        public EComponentCardActivationStrategy(INavigationService navigationService, CountryFeaturesConfiguration featuresConfiguration, IEventTracker eventTracker, ICardsService cardService) : base(featuresConfiguration)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _cardService = cardService;
            SetDisplayProperties(ActivationType.InitialSettings);
        }

        public async Task<string> GetActivationUrlAsync(CardSettingsParameter cardSettingsParameter, CancellationToken cancellationToken)
        {
            // The parameter is dereferenced without a null check, so a null cardSettingsParameter
            // throws a NullReferenceException here.
            return await _cardService.GetActivateCardUrlAsync(cardSettingsParameter.CardClass, cardSettingsParameter.CardRef, cancellationToken);
        }

        public Task NavigateToNextPageAsync(string navigationSourceKey, string productReference, string cardReference, string cardClass, int cardPositionInList, string cardProviderSupportNumber)
        {
            // The click is tracked before navigation starts, with the product reference as its
            // only extra data.
            _eventTracker.Click("Card", "CardList", "CardSettings", new List<KeyValuePair<string, string>> {
                     new KeyValuePair<string, string>("ProductRef", productReference) });
            var cardSettingsParameters = new CardSettingsParameter(productReference, cardReference, cardClass, cardPositionInList, cardProviderSupportNumber);

            // The navigation task is returned rather than awaited, so the caller decides when it
            // completes.
            return _navigationService.NavigateToAsync(navigationSourceKey, "CardSettings", cardSettingsParameters);
        }
    }
}
