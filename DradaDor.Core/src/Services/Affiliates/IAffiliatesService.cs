/*
 * Declares an affiliate search whose parameterless getters read a current search kept by the
 * implementation between calls. That search holds a query, a selected filter, categories,
 * services, a page index and results. Callers set selections and a page through the Set and
 * Prepare methods, then run SearchAffiliatesAsync or its suggestions variant. After that they read
 * the results, query and more-to-load flag. KeepCopyOfCurrentSearch and RestoreCopyOfCurrentSearch
 * save and bring back a copy, and ResetSearch starts over with an optional query.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Core.Affiliates;
using DradaDor.Models;

namespace DradaDor.Core.Services.Affiliates
{
    public interface IAffiliatesService
    {
        Task<bool> ShouldDisplaySearchButtonAsync(bool hasAffiliates, CancellationToken cancellationToken);
        /// <summary>
        /// The query and location default to null, and preferMapLocationWhenNoLocationGiven
        /// defaults to true when it is not passed.
        /// </summary>
        Task<AffiliatesGroup> SearchAffiliatesAsync(bool shouldZoomOutUntilResultsFound, CancellationToken cancellationToken, 
            string query = null, Location location = null, bool preferMapLocationWhenNoLocationGiven = true);
        Task<AffiliatesGroup> SearchAffiliatesWithSuggestionsAsync(bool shouldZoomOutUntilResultsFound, CancellationToken cancellationToken, string query = null, Location location = null, bool preferMapLocationWhenNoLocationGiven = true);
        Task<IFilterStrategy> GetAffiliatesFilterStrategyAsync(CancellationToken cancellationToken);
        string GetCurrentSearchQuery();
        bool HasCurrentSearchMoreAffiliatesToLoad();
        AffiliatesGroup GetCurrentSearchResults();
        void KeepCopyOfCurrentSearch();
        void RestoreCopyOfCurrentSearch();
        void PrepareToGetFirstResultPage();
        void PrepareToGetNextResultPage();
        /// <summary>
        /// The index read here can be handed back to PrepareToGetResultPage to return to the same
        /// page.
        /// </summary>
        int GetResultPageIndex();
        void PrepareToGetResultPage(int pageIndex);
        Task PrepareFiltersToGetAffiliatesAsync(CancellationToken cancellationToken);
        void PrepareCategoriesToGetAffiliates();
        void PrepareServicesToGetAffiliates();
        void SetSelectedAffiliateFilter(AffiliateFilter affiliateFilter);
        void SetSelectedCategories(IReadOnlyList<Category> categories);
        void SetSelectedServices(IList<OutletServiceData> selectedServices);
        Task<AffiliateFilter> GetSelectedAffiliateFilterOrDefaultAsync(CancellationToken cancellationToken);
        IReadOnlyList<Category> GetSelectedCategories();
        string GetSelectedAffiliateFilterName();
        Affiliate GetNearestAffiliate();
        Affiliate GetSearchedAffiliateByReference(string reference);
        void ResetSearch(string query = null);
    }
}
