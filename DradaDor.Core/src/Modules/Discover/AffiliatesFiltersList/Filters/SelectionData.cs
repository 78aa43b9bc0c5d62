/*
 * Holds a filters-list selection: the chosen affiliate filter and the categories picked under it.
 * The filters list restores from it and returns it from GetSelectionData, and either value may be
 * null.
 */
using System.Collections.Generic;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters
{
    public class SelectionData
    {
        // Public properties

        public AffiliateFilter AffiliateFilter { get; }

        public IReadOnlyList<Category> Categories { get; }


        // Public methods

        public SelectionData(AffiliateFilter affiliateFilter, IReadOnlyList<Category> categories)
        {
            AffiliateFilter = affiliateFilter;
            Categories = categories;
        }
    }
}
