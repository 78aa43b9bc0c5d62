/*
 * Turns the user's cards into affiliate filters, one per card, in the order the cards service
 * returns them. Each filter's Ref joins the card's product reference and card reference with a
 * hyphen. Its display name is the first balance's brand, a space, and the last four characters of
 * either the masked PAN or the card reference, depending on the country's displayed-identifier
 * setting. Lookup by reference and the category fetch both split that Ref back apart on the
 * hyphen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Core.AppServices.Outlets;
using DradaDor.Core.Helpers;
using DradaDor.Core.Services.Cards;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.Affiliates.AffiliatesFilterStrategy
{
    public class CardsFilterStrategy : AffiliatesFilterStrategyBase
    {
        private const char NameSeparator = ' ';
        private const char RefSeparator = '-';

        private readonly ICardsService _cardsService;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;

        public override string AllRef => null;

        public override bool DependsOnCards => true;

        public override bool DependsOnLoops => false;

        public CardsFilterStrategy(IOutletsAppServiceFactory outletsAppServiceFactory, ICardsService cardsService, ICountryFeaturesConfigurationProvider countryConfigurationProvider)
            : base(outletsAppServiceFactory)
        {
            _cardsService = cardsService;
            _countryConfigurationProvider = countryConfigurationProvider;
        }

        public override async Task<List<AffiliateFilter>> GetAffiliateFiltersAsync(CancellationToken cancellationToken)
        {
            var affiliateFilters = new List<AffiliateFilter>();

            // Cancellation is checked before and after the card fetch, and again for each card.
            cancellationToken.ThrowIfCancellationRequested();

            var cards = await _cardsService.GetCardsByApiOnlyIfNeverCallAsync(cancellationToken).ConfigureAwait(false);

            cancellationToken.ThrowIfCancellationRequested();

            // When the cards service returns no list, the result is an empty filter list.
            if (cards == null)
            {
                return affiliateFilters;
            }

            var requestedIdentifierTypes = (await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true).ConfigureAwait(false))?.CardDetails?.DisplayedIdentifiers;
            // If the country configuration or its identifier list is missing, this is false and
            // the card reference is used for the name suffix.
            var displayWithMaskedPan = requestedIdentifierTypes?.Contains(CardIdentifiers.MaskedPan) ?? false;

            foreach (var card in cards)
            {
                cancellationToken.ThrowIfCancellationRequested();

                // This takes the last four characters of the chosen identifier, and a null
                // identifier gives an empty suffix. For example, a card reference ending in "3456"
                // with a first balance brand "Gold" gives the name "Gold 3456".
                var nameSeparator = displayWithMaskedPan ? (card.MaskedPan?.Substring(card.MaskedPan.Length - 4) ?? string.Empty) : (card.CardReference?.Substring(card.CardReference.Length - 4) ?? string.Empty);
                // For example, product reference "P1" and card reference "C9" give Ref "P1-C9".
                var affiliateFilter = new AffiliateFilter
                {
                    Name = $"{card.Balances?.FirstOrDefault()?.Brand}{NameSeparator}{nameSeparator}",
                    Ref = $"{card.ProductReference}{RefSeparator}{card.CardReference}",
                    HasOutletMap = card.HasOutletMap,
                    IsDisplayingPartners = card.IsDisplayingPartners
                };
                
                affiliateFilters.Add(affiliateFilter);
            }

            return affiliateFilters;
        }

        public override Task<AffiliateFilter> GetAffiliateFilterFromReferenceAsync(List<AffiliateFilter> affiliateFilters, string reference, CancellationToken cancellationToken)
        {
            var products = reference?.Split(RefSeparator);
            // Yields null when no filter matches. A reference with fewer than two parts yields
            // null.
            var linkedAffiliateFilter = products?.Length >= 2 ? affiliateFilters?.FirstOrDefault(HasAffiliateFilterReference($"{products[0]}{RefSeparator}{products[1]}")) : null;
            return Task.FromResult(linkedAffiliateFilter);
        }

        private static Func<AffiliateFilter, bool> HasAffiliateFilterReference(string reference)
        {
            // The comparison is ordinal and ignores case, so "p1-c9" matches "P1-C9".
            return new Func<AffiliateFilter, bool>(affiliateFilter => string.Equals(affiliateFilter.Ref, reference, StringComparison.OrdinalIgnoreCase));
        }

        public override bool ShouldDisplaySearchButton(bool hasAffiliates)
        {
            // The search button is shown exactly when there are affiliates.
            return hasAffiliates;
        }

        protected override async Task<IReadOnlyList<Category>> GetCategoriesFromAffiliateFilterAsync(AffiliateFilter affiliateFilter, CancellationToken cancellationToken)
        {
            // The first hyphen-separated segment is the product reference. A null filter or null
            // Ref passes null on to the factory.
            var productReference = affiliateFilter?.Ref?.Split(RefSeparator)[0];

            // The factory returns an app service scoped to that product reference. Its GetAsync
            // result is the category list.
            var outletsAppService = await OutletsAppServiceFactory.GetCategoriesFromProductReferenceAsync(productReference, cancellationToken).ConfigureAwait(false);
            return await outletsAppService.GetAsync(cancellationToken).ConfigureAwait(false);
        }
    }
}
