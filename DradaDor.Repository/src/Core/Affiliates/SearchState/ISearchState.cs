using DradaDor.Models;

namespace DradaDor.Repository.Core.Affiliates.SearchState
{
    /// <summary>
    /// Casting to a more specific sub interface is required to access methods and props belonging to the concrete implementations
    /// </summary>
    public interface ISearchState
    {
        /// <summary>
        /// Returns a state object, so callers must keep the returned instance rather than the one
        /// they called.
        /// </summary>
        ISearchState SaveCopyOfCurrentSearch();

        /// <summary>
        /// Also returns a state object, which replaces the caller's current one.
        /// </summary>
        ISearchState ResetSearchState(string query);

        void RestoreCopyOfCurrentSearch();

        void SetCurrentSearch(SearchQueryResults currentSearch);

        SearchQueryResults GetCurrentSearchQueryResults();
    }
}
