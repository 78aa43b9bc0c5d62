namespace DradaDor.Core.Modules.Discover.Affiliates
{
    /// <summary>
    /// Rows of the affiliate list: an empty state or one affiliate.
    /// </summary>
    public enum AffiliatesCellType
    {
        EmptyCell,

        AffiliateCell,

        // The names the Android affiliates adapter uses.
        Empty = EmptyCell,

        Affiliate = AffiliateCell,
    }

    /// <summary>
    /// Tells which empty state to show: no affiliates, or nothing matching the service filter.
    /// </summary>
    public enum EmptyCellType
    {
        Affiliates,

        ServicesFilter,
    }
}
