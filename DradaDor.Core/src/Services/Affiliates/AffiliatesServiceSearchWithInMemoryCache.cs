/*
 * Bridges the stateless search component and the in-memory repository. It gathers the current
 * query, page index and reference lists from the repository, resolves a location, runs the search
 * and records the result as the current search. A non-null query replaces the stored one before
 * reading, while a null query reuses whatever query was stored last, so paging or filter changes
 * can re-run the same search.
 */
using DradaDor.Models;
using DradaDor.Repository.Core.Affiliates;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Affiliates
{
    public class AffiliatesServiceSearchWithInMemoryCache : IAffiliatesServiceSearchWithInMemoryCache
    {
        private readonly IAffiliatesServiceSearch _affiliatesServiceSearch;
        private readonly IAffiliatesInMemoryRepository _affiliatesInMemoryRepository;
        private readonly ILocationService _locationService;

        public AffiliatesServiceSearchWithInMemoryCache(IAffiliatesServiceSearch affiliatesServiceSearch,
                                                        IAffiliatesInMemoryRepository affiliatesInMemoryRepository,
                                                        ILocationService locationService)
        {
            _affiliatesServiceSearch      = affiliatesServiceSearch;
            _affiliatesInMemoryRepository = affiliatesInMemoryRepository;
            _locationService              = locationService;
        }

        public async Task<AffiliatesGroup> SearchAsync(bool withSuggestions,
                                                       bool preferMapLocationWhenNoLocationGiven,
                                                       bool shouldZoomOutUntilResultsFound,
                                                       CancellationToken cancellationToken,
                                                       string query = null,
                                                       Location location = null)
        {
            // Storing the query with a null result drops the previous results at once, so they no
            // longer pair with the new query even if the search below throws.
            if (query != null)
            {
                _affiliatesInMemoryRepository.SetCurrentSearch(query, null);
            }

            var currentSearchQuery = _affiliatesInMemoryRepository.GetCurrentSearch()
                                                                  ?.Query;
            // An explicit location wins; otherwise the location service decides, optionally
            // preferring the map location.
            var currentLocation          = location ?? await _locationService.GetCurrentLocationAsync(preferMapLocationWhenNoLocationGiven,
                                                                                                      cancellationToken)
                                                                             .ConfigureAwait(false);
            // A missing AffiliateState means no references and page 0.
            var currentCategoryRefs      = _affiliatesInMemoryRepository.AffiliateState?.CategoriesReferences;
            var currentFiltersRefs       = _affiliatesInMemoryRepository.AffiliateState?.FiltersReferences;
            var currentLoopsRefs         = _affiliatesInMemoryRepository.AffiliateState?.LoopsReferences;
            var currentPageIndex         = _affiliatesInMemoryRepository.AffiliateState?.PageIndex ?? 0;
            var currentServices          = _affiliatesInMemoryRepository.AffiliateState?.Services;
            var result = await _affiliatesServiceSearch.SearchAsync(withSuggestions,
                                                                    currentSearchQuery,
                                                                    currentLocation,
                                                                    currentCategoryRefs,
                                                                    currentFiltersRefs,
                                                                    currentLoopsRefs,
                                                                    currentPageIndex,
                                                                    shouldZoomOutUntilResultsFound,
                                                                    currentServices,
                                                                    cancellationToken)
                                                       .ConfigureAwait(false);

            // The stored query is the one read before the search, so the saved pair stays
            // consistent even when no query was passed.
            _affiliatesInMemoryRepository.SetCurrentSearch(currentSearchQuery, result);

            return result;
        }
    }
}
