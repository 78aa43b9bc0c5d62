/*
 * Cell data for a category in the filter list. Besides the category, its child cell view models
 * and a hierarchical level chosen by the caller, it keeps a filter name that the caller passes in.
 */
using System.Collections.Generic;
using CalmeZo;
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Models;


namespace DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters
{
    public class CategoryCellData : FilterItemCellData<Category>
    {
        public string FilterName { get; }


        public CategoryCellData(string filterName, Category filterItem, IReadOnlyList<FilterItemCellViewModelBase> filterCellViewModelChildren, int hierarchicalLevel)
            : base(filterItem, filterCellViewModelChildren, hierarchicalLevel)
        {
            FilterName = filterName;
        }
    }
}
