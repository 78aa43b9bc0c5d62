/*
 * Opens the web materialization page for a card. It tracks the request with the card's product
 * reference, then packs the card reference, product reference and class into a CardParameter. It
 * then navigates to the MaterializationWeb page, whose view model reads that parameter when it
 * starts.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Models;

namespace DradaDor.Core.Modules.CardSettings.Materialization.Strategies
{
    public class WebViewMaterializationStrategy : IMaterializationStrategy
    {
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private const string MandatoryCardParametersMissingMessage = "Mandatory card parameter is null";

        public WebViewMaterializationStrategy(INavigationService navigationService, IEventTracker eventTracker)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
        }

        public Task NavigateToMaterializationPageAsync(string navigationSourceKey, Card card)
        {
            // A null card is rejected before any tracking or navigation happens.
            if (card is null)
            {
                throw new ArgumentNullException(MandatoryCardParametersMissingMessage);
            }

            _eventTracker.Click("AskForPlasticCardClicked",
                       "CardSettings",
                       "MaterializationWebView",
                       new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("ProductRef", card.ProductReference) });

            // The constructor takes card reference, product reference and class in that order; the
            // page's view model later reads CardClass and CardRef from it.
            var cardParameter = new CardParameter(card.CardReference, card.ProductReference, card.CardClass);
            // The navigation task is returned without awaiting, so navigation errors surface to
            // whoever awaits this method.
            return _navigationService.NavigateToAsync(navigationSourceKey, "MaterializationWeb", cardParameter);
        }
    }
}
