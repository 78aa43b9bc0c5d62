/*
 * Bundles the input for the filters list: the affiliate filters in display order, the categories
 * shown under each filter, and the selection to restore. The list builds one top cell per filter
 * and treats a filter missing from the dictionary as having no categories.
 */
using System.Collections.Generic;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters
{
    public class FiltersComponentData
    {
        // Public properties

        public IReadOnlyList<AffiliateFilter> AffiliateFilters { get; }

        public IReadOnlyDictionary<AffiliateFilter, IReadOnlyCollection<Category>> CategoriesByAffiliateFilters { get; }

        public SelectionData SelectionData { get; }


        public FiltersComponentData(IReadOnlyList<AffiliateFilter> affiliateFilters,
                                    IReadOnlyDictionary<AffiliateFilter, IReadOnlyCollection<Category>> categoriesByAffiliateFilters,
                                    SelectionData selectionData)
        {
            CategoriesByAffiliateFilters = categoriesByAffiliateFilters;
            SelectionData = selectionData;
            AffiliateFilters = affiliateFilters;
        }
    }
}
