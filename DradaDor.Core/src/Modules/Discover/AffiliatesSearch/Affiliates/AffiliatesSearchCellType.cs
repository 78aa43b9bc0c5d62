/*
 * Row kinds of affiliate search results and states of its empty row; the later names in each enum
 * are aliases with equal values, so Item equals AffiliateCell.
 */
namespace DradaDor.Core.Modules.Discover.AffiliatesSearch.Affiliates
{
    public enum AffiliatesSearchCellType
    {
        EmptyCell,

        AffiliateCell,

        SuggestionCell,

        // The names the Android search adapter uses.
        Item = AffiliateCell,
        Empty = EmptyCell,
        Suggestion = SuggestionCell,
    }

    public enum EmptyAffiliatesState
    {
        NoAffiliate,
        EmptySearchQuery,
        AllByFilter = EmptySearchQuery,
        AllBySearch = NoAffiliate,
    }
}
