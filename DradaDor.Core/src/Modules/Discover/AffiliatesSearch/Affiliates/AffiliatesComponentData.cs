/*
 * Bundles search results with the empty-state variant to show. A null or whitespace query, such as
 * "  ", selects AllByFilter; any other query, even "a", selects AllBySearch.
 */
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.AffiliatesSearch.Affiliates
{
    public class AffiliatesComponentData
    {
        public AffiliatesGroup AffiliatesGroup { get; }
        public EmptyAffiliatesState EmptyAffiliatesState { get; }

        public AffiliatesComponentData(AffiliatesGroup affiliatesGroup, string searchQuery)
        {
            AffiliatesGroup = affiliatesGroup;
            EmptyAffiliatesState = string.IsNullOrWhiteSpace(searchQuery) ? EmptyAffiliatesState.AllByFilter : EmptyAffiliatesState.AllBySearch;
        }
    }
}
