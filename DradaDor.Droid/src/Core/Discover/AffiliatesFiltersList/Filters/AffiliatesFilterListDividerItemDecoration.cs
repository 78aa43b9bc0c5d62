/*
 * Adds vertical spacing above each filter row. The owner passes in the same cell list the adapter
 * shows, and each offset is chosen by looking up the cell at the view's adapter position. The
 * first row gets no gap, affiliate filters flagged with HasTopMargin get a larger gap, and all
 * other rows get a small one.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.Core.Discover.AffiliatesFiltersList.Filters
{
    public class AffiliatesFilterListDividerItemDecoration : RecyclerView.ItemDecoration
    {
        private IReadOnlyList<CellViewModelBase> _cells;
        
        private DisplayMetrics _displayMetrics;

        private const int TopMarginFoFilterCellWithTopMargin = 36; // dp
        private const int DefaultTopMarginForFilterCell = 5; //dp
        private const int TopMarginFirstItem = 0; //dp
        
        public AffiliatesFilterListDividerItemDecoration(Context context)
        {
            _displayMetrics = context?.Resources?.DisplayMetrics;
        }
        
        public void SetData(IReadOnlyList<CellViewModelBase> cells)
        {
            _cells = cells;
        }

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            base.GetItemOffsets(outRect, view, parent, state);

            var itemPosition = parent.GetChildAdapterPosition(view);
            
            // -1 is RecyclerView's no-position value, returned for views that have no adapter
            // position.
            if (itemPosition == -1) return;
            
            // The constant serves both as the first position, 0, and as that row's margin.
            if (itemPosition is TopMarginFirstItem)
            {
                outRect.Top = TopMarginFirstItem;
                return;
            }
            
            // Cells are indexed by adapter position, so SetData must have been given the list the
            // adapter is showing before layout runs.
            var cell = _cells[itemPosition];
            
            if (cell.CellType.Equals(FilterItemCellType.AffiliatesFilter) && ((AffiliatesFilterCellViewModel)cell).HasTopMargin)
            {
                outRect.Top = _displayMetrics.ConvertDpToPx(TopMarginFoFilterCellWithTopMargin);
                return;
            }
            
            outRect.Top = _displayMetrics.ConvertDpToPx(DefaultTopMarginForFilterCell);
        }

        public void Cleanup()
        {
            _cells = null;
            _displayMetrics = null;
        }
    }
}
