/*
 * Feeds a RecyclerView with a list of cell view models that mixes two kinds of row, category rows
 * and detail rows. SetDataForCells copies the incoming cells and triggers a full refresh.
 * GetItemViewType then maps each cell's runtime type to a view type code, and OnCreateViewHolder
 * inflates the layout and holder that match that code. OnBindViewHolder hands the cell at a
 * position to its holder's BindData.
 */
using System;
using System.Collections.Generic;
using AndroidX.RecyclerView.Widget;
using Android.Views;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Payment;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Payment;

namespace DradaDor.Droid.Core.Payment
{
    public class PendingRequestListAdapter : RecyclerView.Adapter
    {
        #region Fields

        /// <summary>
        /// The rows on display. This is null until SetDataForCells runs and again after an explicit
        /// dispose; while it is null, ItemCount reports 0.
        /// </summary>
        private IList<ICellViewModel> _cells;

        #region ViewTypes

        /// <summary>
        /// View type codes shared by GetItemViewType and OnCreateViewHolder. The two methods must
        /// stay in step, because a code produced by one is matched by the other.
        /// </summary>
        private const int PendingRequestListCategoryView = 0;
        private const int PendingRequestListDetailsView = 1;

        #endregion

        #endregion

        #region Properties

        public override int ItemCount => _cells?.Count ?? 0;

        #endregion

        #region Constructors

        public PendingRequestListAdapter() { }

        protected PendingRequestListAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        #endregion

        #region Methods

        #region Virtual Methods

        /// <inheritdoc />
        public override int GetItemViewType(int position)
        {
            if (_cells != null && position < _cells?.Count)
            {
                var cell = _cells[position];
                // The type pattern decides the row kind: a PendingRequestListCategoryCellViewModel
                // yields 0 and a PendingRequestListDetailsCellViewModel yields 1.
                switch (cell)
                {
                    case PendingRequestListCategoryCellViewModel _:
                        return PendingRequestListCategoryView;
                    case PendingRequestListDetailsCellViewModel _:
                        return PendingRequestListDetailsView;
                }
            }
            
            return position;
        }

        /// <inheritdoc />
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (position >= _cells.Count || position < 0) return;
            // Holders that don't derive from ViewHolderBase are left unbound.
            if (!(holder is ViewHolderBase viewHolder)) return;

            var cell = _cells[position];

            viewHolder.BindData(cell);
        }

        /// <inheritdoc />
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder viewHolder = null;

            switch (viewType)
            {
                case PendingRequestListCategoryView:
                    var categoryView = LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.PendingRequestListCategoryCellView, parent, false);

                    viewHolder = new PendingRequestListCategoryViewHolder(categoryView);
                    break;
                case PendingRequestListDetailsView:
                    var detailsView = LayoutInflater.From(parent.Context)?
                        .Inflate(Resource.Layout.PendingRequestListDetailsCellView, parent, false);

                    viewHolder = new PendingRequestListDetailsViewHolder(detailsView);
                    break;
            }

            return viewHolder;
        }

        #endregion

        /// <summary>
        /// Sets the items of the adapter using an IEnumerable of cell view models.
        /// </summary>
        /// <param name="cells"></param>
        public void SetDataForCells(IEnumerable<CellViewModelBase> cells)
        {
            // Copying into a new list means later changes to the caller's sequence don't reach the
            // adapter until this method is called again.
            _cells = new List<ICellViewModel>(cells);
            NotifyDataSetChanged();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // Only an explicit dispose clears the cell list; disposal driven by the finalizer
            // leaves the managed reference alone.
            if (!disposing)
            {
                return;
            }

            _cells = null;
        }

        #endregion
    }
}
