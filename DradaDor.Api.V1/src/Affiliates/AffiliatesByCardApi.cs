/*
 * Looks up affiliates (outlets) for a card by passing the search to the cards API's outlet-by-card
 * call. Only the first entry of SupportedProducts is used, and it is taken as the card identifier.
 * When no usable product is present, a group is built locally with no outlet call at all. The
 * suggestions variant reuses the plain lookup but keeps only its affiliate list, or returns a
 * group carrying the search query when there is no product.
 */
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Cards;
using DradaDor.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BaseAffiliatesApi = DradaDor.Api.Base.Benefits.IAffiliatesApi;

namespace DradaDor.Api.V1.Affiliates
{
    public sealed class AffiliatesByCardApi : IAffiliatesApi, BaseAffiliatesApi
    {
        private readonly ICardsApi _cardsApi;

        public AffiliatesByCardApi(ICardsApi cardsApi)
        {
            _cardsApi = cardsApi;
        }

        public Task<AffiliatesGroup> GetAffiliatesAsync(AffiliateState affiliateState, CancellationToken cancellationToken)
        {
            // The boolean passed to ToAffiliatesApiParameters is false here and true in the
            // suggestions variant; the conversion itself lives on AffiliateState.
            var parameters = affiliateState.ToAffiliatesApiParameters(false);
            return GetAffiliatesAsync(parameters, cancellationToken);
        }

        private async Task<AffiliatesGroup> GetAffiliatesAsync(AffiliatesApiParameters parameters, CancellationToken cancellationToken)
        {
            AffiliatesGroup affiliatesGroup;
            // A product is usable only if the list exists, is non-empty and its first entry is not
            // null, empty or whitespace; for example ["A", "B"] uses "A", while [" "] takes the
            // empty branch even though the list has an entry.
            if (parameters.SupportedProducts != null && parameters.SupportedProducts.Count > 0 && !string.IsNullOrWhiteSpace(parameters.SupportedProducts[0]))
            {
                var supportedProduct = parameters.SupportedProducts[0];
                // The parameters are copied with SupportedProducts cleared, because the product
                // now selects the card through the call itself rather than acting as a filter.
                var apiParameters = new AffiliatesApiParameters
                                    {
                                        Address = parameters.Address,
                                        Categories = parameters.Categories,
                                        Coordinates = parameters.Coordinates,
                                        MerchantName = parameters.MerchantName,
                                        PageIndex = parameters.PageIndex,
                                        PageSize = parameters.PageSize,
                                        RadiusToSearch = parameters.RadiusToSearch,
                                        ResultLevel = parameters.ResultLevel,
                                        Search = parameters.Search,
                                        Suggestions = parameters.Suggestions,
                                        SupportedLoops = parameters.SupportedLoops,
                                        SupportedProducts = null
                                    };

                affiliatesGroup = await _cardsApi.GetOutletFromCardAsync(supportedProduct, apiParameters, cancellationToken).ConfigureAwait(false);
            }
            else
                affiliatesGroup = new AffiliatesGroup
                                  {
                                      Affiliates = new List<Affiliate>(0),
                                      PageIndex = parameters.PageIndex,
                                      Radius = parameters.RadiusToSearch
                                  };

            return affiliatesGroup;
        }

        public Task<AffiliatesGroup> GetAffiliatesWithSuggestionsAsync(AffiliateState affiliateState, CancellationToken cancellationToken)
        {
            var parameters = affiliateState.ToAffiliatesApiParameters(true);
            return GetAffiliatesWithSuggestionsAsync(parameters, affiliateState.SearchQuery, cancellationToken);
        }

        private async Task<AffiliatesGroup> GetAffiliatesWithSuggestionsAsync(AffiliatesApiParameters parameters, string? searchQuery, CancellationToken cancellationToken)
        {
            AffiliatesGroup affiliatesGroup;
            if (parameters.SupportedProducts != null && parameters.SupportedProducts.Count > 0 && !string.IsNullOrWhiteSpace(parameters.SupportedProducts[0]))
            {
                // The same product check then runs again inside GetAffiliatesAsync, so this call
                // always takes its outlet-lookup branch.
                var affiliateGroup = await GetAffiliatesAsync(parameters, cancellationToken).ConfigureAwait(false);
                // Only the affiliate list is carried over; the page index and radius from the
                // lookup are not copied into this group.
                affiliatesGroup = new AffiliatesGroup
                                  {
                                      Affiliates = affiliateGroup.Affiliates,
                                  };
            }
            else
                affiliatesGroup = new AffiliatesGroup
                                  {
                                      PageIndex = parameters.PageIndex,
                                      Radius = parameters.RadiusToSearch,
                                      SearchQuery = searchQuery,
                                  };

            return affiliatesGroup;
        }
    }
}
