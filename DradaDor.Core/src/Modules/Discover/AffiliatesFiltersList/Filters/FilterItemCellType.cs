namespace DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters
{
    /// <summary>
    /// Kinds of rows in the filter list.
    /// </summary>
    public enum FilterItemCellType
    {
        AffiliatesFilterCell,

        CategoryCell,

        // The names the Android filter list uses.
        AffiliatesFilter = AffiliatesFilterCell,

        CategoryFilter = CategoryCell,
    }
}
