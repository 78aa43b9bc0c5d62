/*
 * Chooses which card identifiers a page shows by reading the list from the country features
 * section that matches the page identifier, falling back to the card number alone.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.Cards
{
    public class CardIdentifierService : ICardIdentifierService
    {
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;

        public CardIdentifierService(ICountryFeaturesConfigurationProvider countryConfigurationProvider)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
        }

        public async Task<IList<CardIdentifiers>> GetCardIdentifiersListAsync(string? pageIdentifier, CancellationToken cancellationToken)
        {
            var features = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);
            // Several page identifiers share one section, e.g. "HomeMultiCards" reads CardList. A
            // null or unknown identifier matches the discard and yields null.
            var result = pageIdentifier switch
            {
                "HomePage" or "CardsList" or "HomeMultiCards" => features?.CardList?.DisplayedIdentifiers,
                "HomeCardDetail" or "CardDetails" => features?.CardDetails?.DisplayedIdentifiers,
                "CardSettings" => features?.CardSettings?.DisplayedIdentifiers,
                _ => null
            };

            // An unknown page, missing features, a missing section or a missing list all arrive
            // here as null and give a one-item list holding CardNumber.
            return result ?? new List<CardIdentifiers> { CardIdentifiers.CardNumber };
        }
    }
}
