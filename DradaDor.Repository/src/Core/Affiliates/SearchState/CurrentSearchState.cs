/*
 * Search state with a single slot: it holds one SearchQueryResults and has no saved copy to return
 * to. Saving moves to a PreviousCurrentSearchState, while resetting stays on this object.
 */
using DradaDor.Models;
using static System.String;

namespace DradaDor.Repository.Core.Affiliates.SearchState
{
    public class CurrentSearchState : ISearchState
    {
        private SearchQueryResults _searchQueryResults;

        public CurrentSearchState(SearchQueryResults searchQueryResults = null)
        {
            // A null argument gives an empty SearchQueryResults, so the getter does not return
            // null right after construction.
            _searchQueryResults = searchQueryResults ?? new SearchQueryResults();
        }

        public ISearchState SaveCopyOfCurrentSearch()
        {
            // The same object is passed as both previous and current, so the snapshot and the live
            // search start out shared.
            return new PreviousCurrentSearchState(_searchQueryResults, _searchQueryResults);
        }

        public ISearchState ResetSearchState(string query)
        {
            _searchQueryResults = new SearchQueryResults{Query = query};
            return this;
        }

        public void RestoreCopyOfCurrentSearch()
        {
            // With no saved copy, restoring replaces the search with a new result that has an
            // empty query.
            _searchQueryResults = new SearchQueryResults {Query = Empty};
        }

        public void SetCurrentSearch(SearchQueryResults currentSearch)
        {
            _searchQueryResults = currentSearch;
        }

        public SearchQueryResults GetCurrentSearchQueryResults()
        {  
            return _searchQueryResults;
        }
    }
}
