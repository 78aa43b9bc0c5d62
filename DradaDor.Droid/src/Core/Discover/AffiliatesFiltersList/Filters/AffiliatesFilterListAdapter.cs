/*
 * Feeds the filter RecyclerView with two kinds of rows, affiliate filters and category filters,
 * and picks the row kind from each cell view model's CellType. GetItemViewType maps the cell type
 * to 0 or 1. OnCreateViewHolder turns that number back into an affiliate or category view holder,
 * each inflated from its own layout.
 */
using System;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters;
using DradaDor.Droid.Base.Adapters;

namespace DradaDor.Droid.Core.Discover.AffiliatesFiltersList.Filters
{
    public class AffiliatesFilterListAdapter : AdapterBase
    {
        protected AffiliatesFilterListAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer): base(javaReference, transfer)
        {
        }
        
        public AffiliatesFilterListAdapter()
        {
            
        }
        
        public override int GetItemViewType(int position)
        {
            const int affiliateFilterViewType = 0;
            const int categoryFilterViewType = 1;

            var viewType = affiliateFilterViewType;

            // Out-of-range positions, and cells whose CellType is not a FilterItemCellType, fall
            // back to the affiliate view type, 0.
            if (!IsPositionValid(position)) return viewType;

            var cellType = CellViewModels[position].CellType;

            if (cellType is not FilterItemCellType filterItemCellType) return viewType;

            viewType = filterItemCellType switch
            {
                FilterItemCellType.AffiliatesFilter => affiliateFilterViewType,
                FilterItemCellType.CategoryFilter => categoryFilterViewType,
                _ => viewType
            };

            return viewType;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder viewHolder = null;

            switch (viewType)
            {
                // These cases compare against the enum values cast to int, so they only match when
                // those values equal the constants 0 and 1 used in GetItemViewType.
                case (int)FilterItemCellType.AffiliatesFilter:
                    
                    viewHolder = new AffiliatesFilterViewHolder(LayoutInflater.From(parent.Context)
                        ?.Inflate(Resource.Layout.cell_affiliate_filter, parent, false));
                    break;

                 case (int)FilterItemCellType.CategoryFilter:
                    
                    viewHolder = new CategoryViewHolder(LayoutInflater.From(parent.Context)
                        ?.Inflate(Resource.Layout.cell_affiliate_filter_category, parent, false));
                    break;
            }

            return viewHolder;
        }
    }
}
