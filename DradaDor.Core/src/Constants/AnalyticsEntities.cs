namespace DradaDor.Core.Constants
{
    /// <summary>
    /// Entity and parameter names sent with analytics clicks and views.
    /// </summary>
    public static class AnalyticsEntities
    {
        public const string AffiliatesFilterCategory = "AffiliatesFilterCategory";
        public const string AffiliatesFilterCategoryMap = "AffiliatesFilterCategoryMap";
        public const string AffiliatesFilterCategoryParent = "AffiliatesFilterCategoryParent";
        public const string AffiliatesSearch = "AffiliatesSearch";
        public const string BackAffiliateSearch = "BackAffiliateSearch";
        public const string ClearAffiliateSearch = "ClearAffiliateSearch";
        public const string ClickEntrySearchAffiliateSearch = "ClickEntrySearchAffiliateSearch";
        public const string Discover = "Discover";
        public const string DiscoverSearchQuery = "DiscoverSearchQuery";
        public const string OkAffiliateSearch = "OkAffiliateSearch";
        public const string SelectAffiliateSearch = "SelectAffiliateSearch";
    }
}
