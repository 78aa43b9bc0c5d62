/*
 * Keeps the affiliate search state held in the in-memory repository and runs searches through the
 * caching search component. Callers first shape the shared AffiliateState (page index, filter,
 * loop, category and service references) through the Prepare methods, then call a search method,
 * which reads that state back from the repository when it builds the request. The filter strategy
 * comes from the factory once and is then held in the repository. The selected filter, categories
 * and services are stored there too, so the methods read and write one shared object instead of
 * holding state of their own.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Services.Core.Affiliates;
using DradaDor.Models;
using DradaDor.Repository.Core.Affiliates;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Affiliates
{
    public class AffiliatesService : IAffiliatesService
    {
        /// <summary>
        /// Runs the actual searches; it reads the query, page index and references from the same
        /// repository this class prepares.
        /// </summary>
        private readonly IAffiliatesServiceSearchWithInMemoryCache _affiliatesServiceSearchWithInMemoryCache;
        /// <summary>
        /// Shared store for selection and search state; most methods here are thin reads or writes
        /// on it.
        /// </summary>
        private readonly IAffiliatesInMemoryRepository _affiliatesInMemoryRepository;
        /// <summary>
        /// Source of the filter strategy; GetAffiliatesFilterStrategyAsync caches its result in the
        /// repository.
        /// </summary>
        private readonly IFactory<IFilterStrategy> _filterStrategyFactory;

        public AffiliatesService(IAffiliatesServiceSearchWithInMemoryCache affiliatesServiceSearchWithInMemoryCache,
                                 IAffiliatesInMemoryRepository affiliatesInMemoryRepository,
                                 IFactory<IFilterStrategy> filterStrategyFactory)
        {
            //inject
            _affiliatesServiceSearchWithInMemoryCache = affiliatesServiceSearchWithInMemoryCache;
            _affiliatesInMemoryRepository = affiliatesInMemoryRepository;
            _filterStrategyFactory = filterStrategyFactory;
        }

        /// <summary>
        /// Asks the factory on each call instead of using the strategy cached in the repository, so
        /// it does not fill that cache.
        /// </summary>
        public async Task<bool> ShouldDisplaySearchButtonAsync(bool hasAffiliates, CancellationToken cancellationToken)
        {
            var strategy = await _filterStrategyFactory.GetAsync(cancellationToken)
                                                       .ConfigureAwait(false);
            return strategy.ShouldDisplaySearchButton(hasAffiliates);
        }

        /// <summary>
        /// The leading false selects the plain search without suggestions; the cache component
        /// takes its arguments in a different order from this method's parameters.
        /// </summary>
        public Task<AffiliatesGroup> SearchAffiliatesAsync(bool shouldZoomOutUntilResultsFound,
                                                           CancellationToken cancellationToken,
                                                           string query = null,
                                                           Location location = null,
                                                           bool preferMapLocationWhenNoLocationGiven = true)
        {
            return _affiliatesServiceSearchWithInMemoryCache.SearchAsync(false,
                                                                         preferMapLocationWhenNoLocationGiven,
                                                                         shouldZoomOutUntilResultsFound,
                                                                         cancellationToken,
                                                                         query,
                                                                         location);
        }

        /// <summary>
        /// Same as SearchAffiliatesAsync but with suggestions on, which also makes the search layer
        /// recompute suggestion distances from the user's own coordinate.
        /// </summary>
        public Task<AffiliatesGroup> SearchAffiliatesWithSuggestionsAsync(bool shouldZoomOutUntilResultsFound,
                                                                          CancellationToken cancellationToken,
                                                                          string query = null,
                                                                          Location location = null,
                                                                          bool preferMapLocationWhenNoLocationGiven = true)
        {
            return _affiliatesServiceSearchWithInMemoryCache.SearchAsync(true,
                                                                         preferMapLocationWhenNoLocationGiven,
                                                                         shouldZoomOutUntilResultsFound,
                                                                         cancellationToken,
                                                                         query,
                                                                         location);
        }

        /// <summary>
        /// Lazily fills the repository's FilterStrategy: the first call awaits the factory and
        /// stores the result, and later calls return the stored instance while it is non-null. A
        /// null from the factory is stored as well, so the next call asks the factory again.
        /// </summary>
        public async Task<IFilterStrategy> GetAffiliatesFilterStrategyAsync(CancellationToken cancellationToken)
        {
            var filterStrategy = _affiliatesInMemoryRepository.FilterStrategy;
            if (filterStrategy != null)
            {
                return filterStrategy;
            }

            var filterStrategyFromMemory = await _filterStrategyFactory.GetAsync(cancellationToken)
                                                                       .ConfigureAwait(false);
            _affiliatesInMemoryRepository.FilterStrategy = filterStrategyFromMemory;

            return filterStrategyFromMemory;
        }

        /// <summary>
        /// Null when no search has been stored yet.
        /// </summary>
        public string GetCurrentSearchQuery()
        {
            return _affiliatesInMemoryRepository.GetCurrentSearch()
                                                ?.Query;
        }

        /// <summary>
        /// Returns false both when there is no current search and when that search has no results
        /// yet.
        /// </summary>
        public bool HasCurrentSearchMoreAffiliatesToLoad()
        {
            return _affiliatesInMemoryRepository.GetCurrentSearch()
                                                ?.Results?.HasMoreAffiliatesToLoad ??
                   false;
        }

        public AffiliatesGroup GetCurrentSearchResults()
        {
            return _affiliatesInMemoryRepository.GetCurrentSearch()
                                                ?.Results;
        }

        /// <summary>
        /// Pairs with RestoreCopyOfCurrentSearch; the copy is held by the repository, not by this
        /// class.
        /// </summary>
        public void KeepCopyOfCurrentSearch()
        {
            _affiliatesInMemoryRepository.SaveCopyOfCurrentSearch();
        }

        public void RestoreCopyOfCurrentSearch()
        {
            _affiliatesInMemoryRepository.RestoreCopyOfCurrentSearch();
        }

        public Affiliate GetNearestAffiliate()
        {
            return _affiliatesInMemoryRepository.NearestAffiliate;
        }

        /// <summary>
        /// Page indexes are zero-based; each Prepare method that changes filters, categories or
        /// services calls this, so a changed request starts again at the first page.
        /// </summary>
        public void PrepareToGetFirstResultPage()
        {
            _affiliatesInMemoryRepository.AffiliateState.PageIndex = 0;
        }

        /// <summary>
        /// Moves to the following page of results for the next search call; no upper bound is
        /// applied, so callers can check HasCurrentSearchMoreAffiliatesToLoad before paging on.
        /// </summary>
        public void PrepareToGetNextResultPage()
        {
            _affiliatesInMemoryRepository.AffiliateState.PageIndex++;
        }

        public int GetResultPageIndex()
        {
            return _affiliatesInMemoryRepository.AffiliateState.PageIndex;
        }

        /// <summary>
        /// Sets any page directly; the value is not range-checked here.
        /// </summary>
        public void PrepareToGetResultPage(int pageIndex)
        {
            _affiliatesInMemoryRepository.AffiliateState.PageIndex = pageIndex;
        }

        /// <summary>
        /// Turns the selected or default affiliate filter into loop or filter references on the
        /// shared state, always resetting to the first page. There are three outcomes: no usable
        /// filter clears both lists; a Ref equal to the strategy's AllRef clears both and may
        /// restore loops; any other Ref becomes a one-item list placed in LoopsReferences or
        /// FiltersReferences depending on the strategy, leaving the other list untouched.
        /// </summary>
        public async Task PrepareFiltersToGetAffiliatesAsync(CancellationToken cancellationToken)
        {
            var affiliateFilter = await GetSelectedAffiliateFilterOrDefaultAsync(cancellationToken)
                                      .ConfigureAwait(false);

            //No map no associated ref
            if (affiliateFilter == null || !affiliateFilter.HasOutletMap || string.IsNullOrWhiteSpace(affiliateFilter.Ref))
            {
                // A missing filter, a filter without an outlet map and a blank Ref all lead to no
                // reference constraint.
                PrepareToGetFirstResultPage();
                _affiliatesInMemoryRepository.AffiliateState.LoopsReferences  = null;
                _affiliatesInMemoryRepository.AffiliateState.FiltersReferences = null;
                return;
            }

            PrepareToGetFirstResultPage();

            // Comes from the repository cache when already loaded, for example by the
            // default-filter lookup above.
            var filterStrategy = await GetAffiliatesFilterStrategyAsync(cancellationToken)
                                     .ConfigureAwait(false);

            //For strategy that do not depends on Ref with value "ALL"
            if (filterStrategy.AllRef != null && affiliateFilter.Ref == filterStrategy.AllRef)
            {
                _affiliatesInMemoryRepository.AffiliateState.LoopsReferences  = null;
                _affiliatesInMemoryRepository.AffiliateState.FiltersReferences = null;

                //If user moved from a strategy that filters on loops to a strategy that do not, we need to back up the selected loops
                if (filterStrategy.DependsOnCards && filterStrategy.DependsOnLoops)
                {
                    // Loops become the strategy's AvailableRefs when it exposes that interface;
                    // any other strategy leaves LoopsReferences null.
                    _affiliatesInMemoryRepository.AffiliateState.LoopsReferences = (filterStrategy as AffiliatesFilterStrategy.IFilterStrategyAvailableRefs)
                        ?.AvailableRefs;
                }

                return;
            }

            // Example: Ref "A" under a loop-based strategy gives LoopsReferences = ["A"], while
            // FiltersReferences keeps its earlier value.
            var affiliateFilterRefs = new List<string>(1)
            {
                affiliateFilter.Ref
            };

            //If strategy depends on loops we set loops else we set filters ref reference and keep loops from memory.
            if (filterStrategy.DependsOnLoops)
            {
                _affiliatesInMemoryRepository.AffiliateState.LoopsReferences = affiliateFilterRefs;
                return;
            }

            _affiliatesInMemoryRepository.AffiliateState.FiltersReferences = affiliateFilterRefs;
        }

        /// <summary>
        /// Copies the Reference of each selected category into CategoriesReferences; an absent or
        /// empty selection sets it to null rather than to an empty list.
        /// </summary>
        public void PrepareCategoriesToGetAffiliates()
        {
            PrepareToGetFirstResultPage();

            var selectedCategories = _affiliatesInMemoryRepository.SelectedCategories;
            if (selectedCategories == null || selectedCategories.Count == 0)
            {
                _affiliatesInMemoryRepository.AffiliateState.CategoriesReferences = null;
                return;
            }

            var refIds = new List<string>(selectedCategories.Count);
            foreach (var category in selectedCategories)
            {
                refIds.Add(category.Reference);
            }

            _affiliatesInMemoryRepository.AffiliateState.CategoriesReferences = refIds;
        }

        /// <summary>
        /// Same shape as the category method, but null entries are skipped, so a selection holding
        /// only nulls yields an empty list rather than null.
        /// </summary>
        public void PrepareServicesToGetAffiliates()
        {
            PrepareToGetFirstResultPage();

            var selectedCategories = _affiliatesInMemoryRepository.SelectedServices;
            if (selectedCategories == null || selectedCategories.Count == 0)
            {
                _affiliatesInMemoryRepository.AffiliateState.Services = null;
                return;
            }

            var refIds = new List<string>();
            // Get the refIds from each selected service
            foreach (var service in selectedCategories)
            {
                if (service == null)
                {
                    continue;
                }

                refIds.Add(service.Reference);
            }

            _affiliatesInMemoryRepository.AffiliateState.Services = refIds;
        }

        /// <summary>
        /// Changing the filter always clears the selected categories to an empty list; the selected
        /// services are left as they are.
        /// </summary>
        public void SetSelectedAffiliateFilter(AffiliateFilter affiliateFilter)
        {
            _affiliatesInMemoryRepository.SelectedAffiliateFilter = affiliateFilter;

            //Reset Selected Categories
            SetSelectedCategories(new List<Category>(0));
        }

        public void SetSelectedCategories(IReadOnlyList<Category> categories)
        {
            _affiliatesInMemoryRepository.SelectedCategories = categories;
        }

        public void SetSelectedServices(IList<OutletServiceData> selectedServices)
        {
            // ReadOnlyCollection wraps the given list rather than copying it, so later changes to
            // that list show through; a null list makes its constructor throw.
            _affiliatesInMemoryRepository.SelectedServices = new System.Collections.ObjectModel.ReadOnlyCollection<OutletServiceData>(selectedServices);
        }

        /// <summary>
        /// Falls back to the first filter of the current strategy without storing it as the
        /// selection, so the fallback is looked up again on each call until a filter is set.
        /// Returns null when the strategy has no filters.
        /// </summary>
        public async Task<AffiliateFilter> GetSelectedAffiliateFilterOrDefaultAsync(CancellationToken cancellationToken)
        {
            var selectedAffiliateFilter = _affiliatesInMemoryRepository.SelectedAffiliateFilter;
            if (selectedAffiliateFilter != null)
            {
                return selectedAffiliateFilter;
            }

            var strategy = await GetAffiliatesFilterStrategyAsync(cancellationToken)
                .ConfigureAwait(false);
            var filters = await strategy.GetAffiliateFiltersAsync(cancellationToken)
                                        .ConfigureAwait(false);

            return filters != null && filters.Count > 0
                       ? filters[0]
                       : null;
        }

        public IReadOnlyList<Category> GetSelectedCategories()
        {
            return _affiliatesInMemoryRepository.SelectedCategories;
        }

        public string GetSelectedAffiliateFilterName()
        {
            return _affiliatesInMemoryRepository.SelectedAffiliateFilter?.Name;
        }

        /// <summary>
        /// Resets the page index before the repository resets its search state with the new query.
        /// </summary>
        public void ResetSearch(string query = null)
        {
            _affiliatesInMemoryRepository.AffiliateState.PageIndex = 0;
            _affiliatesInMemoryRepository.ResetSearchState(query);
        }

        /// <summary>
        /// Looks only in the current search's results and matches references case-insensitively
        /// with the invariant culture. Returns the first hit, or null when the reference is empty,
        /// there are no results or nothing matches.
        /// </summary>
        public Affiliate GetSearchedAffiliateByReference(string reference)
        {
            var search = GetCurrentSearchResults();

            if (string.IsNullOrEmpty(reference) || search?.Affiliates == null)
            {
                return null;
            }

            Affiliate selectedAffiliate = null;

            foreach (var affiliate in search.Affiliates)
            {
                if (affiliate.Reference.Equals(reference, System.StringComparison.InvariantCultureIgnoreCase))
                {
                    selectedAffiliate = affiliate;
                    break;
                }
            }

            return selectedAffiliate;
        }
    }
}
