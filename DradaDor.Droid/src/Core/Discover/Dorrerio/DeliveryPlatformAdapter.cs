/*
 * Adapter for a list of delivery platform cells, all sharing one view type and one layout.
 * SetDataForCells copies the given sequence into a fresh list and signals a full data change.
 * OnBindViewHolder then hands each position's cell to the holder when it derives from
 * ViewHolderBase. Disposing clears the list, after which ItemCount reads zero.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Core.Modules.Discover.Edps;
using DradaDor.Droid.Base;
using System;
using System.Collections.Generic;

namespace DradaDor.Droid.Core.Discover.Dorrerio
{
    public class DeliveryPlatformAdapter : RecyclerView.Adapter
    {
        private List<DeliveryPlatformCellViewModel> _cells;
        private const int DeliveryPlatformView = 0;

        /// <summary>
        /// This is zero before the first SetDataForCells call and after disposal.
        /// </summary>
        public override int ItemCount => _cells?.Count ?? 0;

        public DeliveryPlatformAdapter()
        {
        }

        protected DeliveryPlatformAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override int GetItemViewType(int position)
        {
            return DeliveryPlatformView;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // For an out-of-range position or a missing list, the holder keeps whatever it showed
            // before.
            if (_cells == null || position >= _cells.Count || position < 0)
            {
                return;
            }

            var item = _cells[position];
            if (holder is ViewHolderBase viewHolderBase)
            {
                viewHolderBase.BindData(item);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            return new DeliveryPlatformViewHolder(LayoutInflater
                .From(parent.Context)?.Inflate(Resource.Layout.layout_delivery_platform_cell, parent, false));
        }

        public void SetDataForCells(IEnumerable<DeliveryPlatformCellViewModel> cells)
        {
            // A new list is built on each call, so later changes to the caller's collection are
            // not seen. AddRange enumerates the argument, so it must not be null.
            _cells = new List<DeliveryPlatformCellViewModel>();
            _cells.AddRange(cells);
            // This is a full refresh: every visible row is re-bound, with no per-item change
            // animations.
            NotifyDataSetChanged();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                _cells = null;
            }
        }
    }
}
