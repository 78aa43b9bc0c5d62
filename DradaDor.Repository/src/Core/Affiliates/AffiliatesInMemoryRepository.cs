/*
 * Holds affiliate-search session state in memory. Selected filters, categories, services, location
 * and the nearest affiliate are plain properties. The current search query and its results are
 * delegated to a swappable ISearchState. Save, reset and clear replace _searchState with whatever
 * the state object returns, so the repository moves between CurrentSearchState and
 * PreviousCurrentSearchState without knowing which one it holds.
 */
using System.Collections.Generic;
using DradaDor.Base.Services.Core.Affiliates;
using DradaDor.Models;
using DradaDor.Repository.Core.Affiliates.SearchState;
using static System.String;

namespace DradaDor.Repository.Core.Affiliates
{
    public class AffiliatesInMemoryRepository : IAffiliatesInMemoryRepository
    {
        /// <summary>
        /// Starts as CurrentSearchState, where restoring yields a fresh empty search rather than a
        /// saved copy until SaveCopyOfCurrentSearch has run.
        /// </summary>
        private ISearchState _searchState = new CurrentSearchState();
        public IFilterStrategy FilterStrategy { get; set; }
        public AffiliateState AffiliateState { get; private set; } = new AffiliateState();
        public LocationState LocationState { get; set; }
        public Affiliate NearestAffiliate { get; set; }
        public AffiliateFilter SelectedAffiliateFilter { get; set; }
        public IReadOnlyList<Category> SelectedCategories { get; set; }
        public IReadOnlyList<OutletServiceData> SelectedServices { get; set; }

        public SearchQueryResults GetCurrentSearch()
        {
            return _searchState.GetCurrentSearchQueryResults();
        }

        public void SetCurrentSearch(string query, AffiliatesGroup affiliatesResult = null)
        {
            _searchState.SetCurrentSearch(new SearchQueryResults{Query = query, Results = affiliatesResult });
        }

        public void SaveCopyOfCurrentSearch()
        {
            // The returned state must be kept: from CurrentSearchState it is a new
            // PreviousCurrentSearchState holding the snapshot.
            _searchState = _searchState.SaveCopyOfCurrentSearch();
        }

        public void RestoreCopyOfCurrentSearch()
        {
            // Restore changes the held state object in place, so nothing is reassigned here.
            _searchState.RestoreCopyOfCurrentSearch();
        }
        
        public void ResetSearchState(string query = null)
        {
            // From PreviousCurrentSearchState this returns a fresh CurrentSearchState, dropping
            // any saved copy.
            _searchState = _searchState.ResetSearchState(query);
        }

        /// <summary>
        /// SelectedServices is reset here as well.
        /// </summary>
        public void Clear()
        {
            // Like ResetSearchState, this also discards any saved search copy held by a
            // PreviousCurrentSearchState.
            _searchState = _searchState.ResetSearchState(Empty);
            FilterStrategy = null;
            // A new instance rather than null, matching the initializer; the setter is private, so
            // this class never leaves AffiliateState null.
            AffiliateState = new AffiliateState();
            LocationState = null;
            NearestAffiliate = null;
            SelectedAffiliateFilter = null;
            SelectedCategories = null;
            SelectedServices = null;
        }
    }
}
