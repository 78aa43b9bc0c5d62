using System.Collections.Generic;
using DradaDor.Base.Services.Core.Affiliates;
using DradaDor.Models;

namespace DradaDor.Repository.Core.Affiliates
{
    /// <summary>
    /// Holds merchant search state in memory; the current search can be saved to a copy and
    /// restored later, so nearby search does not lose it.
    /// </summary>
    public interface IAffiliatesInMemoryRepository
    {
        /// <summary>
        /// Used to switch to new search mode with new "theSearchState"
        /// </summary>
        /// <param name="query">search query text</param>
        /// <param name="affiliatesResult">optional search result to export it to new storage state</param>
        void SetCurrentSearch(string query, AffiliatesGroup affiliatesResult = null);

        /// <summary>
        /// Resets the copy of the current search state, saving the current search state into a copy - needed to preserve search when launching nearby search
        /// </summary>
        void SaveCopyOfCurrentSearch();

        /// <summary>
        /// restore a copy of the current search state, needed when navigating back from nearby search to show the previous search results
        /// </summary>
        void RestoreCopyOfCurrentSearch();

        /// <summary>
        /// Resets the current search state, needed when launching a new standard search and filter
        /// </summary>
        /// <param name="query">optional search string</param>
        void ResetSearchState(string query = null);

        /// <summary>
        /// Strategy applied when filtering affiliates; settable so the filtering behaviour can be
        /// swapped at runtime.
        /// </summary>
        IFilterStrategy FilterStrategy { get; set; }

        AffiliateState AffiliateState { get; }

        LocationState LocationState { get; set; }

        Affiliate NearestAffiliate { get; set; }

        AffiliateFilter SelectedAffiliateFilter { get; set; }

        IReadOnlyList<Category> SelectedCategories { get; set; }

        IReadOnlyList<OutletServiceData> SelectedServices { get; set; }

        /// <summary>
        /// Returns the results of whichever search state is current, including one restored from a
        /// copy.
        /// </summary>
        SearchQueryResults GetCurrentSearch();

        /// <summary>
        /// Drops all held search and selection state.
        /// </summary>
        void Clear();
    }
}
