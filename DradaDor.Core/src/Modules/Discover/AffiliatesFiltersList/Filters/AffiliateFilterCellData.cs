/*
 * Cell data for an affiliate filter in the filter list: it wraps the filter with its child cell
 * view models and always gives it the fixed hierarchical level -1.
 */
using System.Collections.Generic;
using CalmeZo;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters
{
    public class AffiliateFilterCellData : FilterItemCellData<AffiliateFilter>
    {
        public const int AffiliatesFiltersHierarchicalLevel = -1;
        public AffiliateFilterCellData(AffiliateFilter filterItem, IReadOnlyList<FilterItemCellViewModelBase> filterCellViewModelChildren)
        : base(filterItem, filterCellViewModelChildren, AffiliatesFiltersHierarchicalLevel)
        {
        }
    }
}
