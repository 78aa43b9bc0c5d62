/*
 * Decides whether PIN discovery is offered for a card. It combines whether the maps section is
 * available with an optional country rule that also requires the card to have an outlet map. Both
 * configuration values are fetched on every call, and a null card is rejected before either fetch.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Models;

namespace DradaDor.Core.Services.Cards
{
    public class CardDetailsDiscoverPinAvailabilityService : ICardDetailsDiscoverPinAvailabilityService
    {
        private const string NullCardMessage = "Card object can not be null";

        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;

        public CardDetailsDiscoverPinAvailabilityService(ICountryFeaturesConfigurationProvider countryConfigurationProvider)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
        }

        public async Task<bool> DiscoverPinIsAvailableAsync(Card card, CancellationToken cancellationToken)
        {
            if (card == null)
            {
                throw new NullReferenceException(NullCardMessage);
            }
            
            var mapsSectionIsAvailable = await _countryConfigurationProvider.IsMapsSectionAvailableAsync(cancellationToken);
            var countryFeaturesConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);

            // If the country features or their CardDetails section are missing, the outlet-map
            // rule counts as off. With the rule on, a card without an outlet map yields false even
            // when maps are available.
            if (countryFeaturesConfiguration?.CardDetails != null && countryFeaturesConfiguration.CardDetails.DiscoverAvailabilityBasedOnOutletMap)
            {
                return card.HasOutletMap && mapsSectionIsAvailable;
            }

            return mapsSectionIsAvailable;
        }
    }
}
