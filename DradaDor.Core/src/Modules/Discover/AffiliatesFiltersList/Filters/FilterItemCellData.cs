/*
 * Carries what a filter tree cell is built from: the untyped item, the child cell view models
 * already built for it, and its depth in the tree. The generic subclass hides FilterItem behind a
 * typed view that casts the stored object, or gives default(T) when nothing was stored. Code that
 * only knows the base type, such as the cell base class, can still reach the raw item.
 */
using System.Collections.Generic;

namespace DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters
{
    public abstract class FilterItemCellData
    {
        // Public properties

        public object FilterItem { get; }

        /// <summary>
        /// The children arrive already constructed; the receiving cell subscribes to their property
        /// changes in its SetDataAsync.
        /// </summary>
        public IReadOnlyList<FilterItemCellViewModelBase> FilterCellViewModelChildren { get; }

        /// <summary>
        /// Depth in the tree. The filters list compares these values to decide how many rows below
        /// a collapsing cell belong to it, and sorts by them before expanding.
        /// </summary>
        public int HierarchicalLevel { get; }


        // Public methods

        protected FilterItemCellData(object filterItem,
                                     IReadOnlyList<FilterItemCellViewModelBase> filterCellViewModelChildren,
                                     int hierarchicalLevel)
        {
            FilterItem = filterItem;
            FilterCellViewModelChildren = filterCellViewModelChildren;
            HierarchicalLevel = hierarchicalLevel;
        }
    }

    public class FilterItemCellData<T> : FilterItemCellData
    {
        // Public properties

        public T FilterItem => base.FilterItem != null ? (T)base.FilterItem : default(T);


        // Public methods

        public FilterItemCellData(T filterItem,
                                  IReadOnlyList<FilterItemCellViewModelBase> filterCellViewModelChildren,
                                  int hierarchicalLevel) : base(filterItem, filterCellViewModelChildren, hierarchicalLevel)
        {
        }
    }
}
