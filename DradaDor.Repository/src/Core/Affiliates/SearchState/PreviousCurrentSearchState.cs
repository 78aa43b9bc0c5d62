/*
 * Search state with two slots, the current search and a saved previous one. Saving copies the
 * current reference into the saved slot and restoring copies it back, both on this same object.
 * Resetting discards the saved slot by returning a new CurrentSearchState.
 */
using DradaDor.Models;
using static System.String;

namespace DradaDor.Repository.Core.Affiliates.SearchState
{
    public class PreviousCurrentSearchState : ISearchState
    {
        private SearchQueryResults _currentSearchQueryResults;
        private SearchQueryResults _previousSearchQueryResults;

        public PreviousCurrentSearchState(SearchQueryResults previousSearchQueryResults, SearchQueryResults currentSearchQueryResults = null)
        {
            _previousSearchQueryResults = previousSearchQueryResults;
            _currentSearchQueryResults = currentSearchQueryResults ?? new SearchQueryResults();
        }

        public ISearchState SaveCopyOfCurrentSearch()
        {
            // Only the reference is stored, so later changes made to that same SearchQueryResults
            // object also show in the saved copy; replacing it through SetCurrentSearch does not.
            _previousSearchQueryResults = _currentSearchQueryResults;
            return this;
        }

        public ISearchState ResetSearchState(string query)
        {
            return new CurrentSearchState(new SearchQueryResults{Query = query});
        }

        public void RestoreCopyOfCurrentSearch()
        {
            // The saved slot is left in place, so the same copy can be restored again.
            _currentSearchQueryResults = _previousSearchQueryResults;
        }

        public void SetCurrentSearch(SearchQueryResults currentSearch)
        {
            _currentSearchQueryResults = currentSearch;
        }

        public SearchQueryResults GetCurrentSearchQueryResults()
        {  
            return _currentSearchQueryResults;
        }
    }
}
