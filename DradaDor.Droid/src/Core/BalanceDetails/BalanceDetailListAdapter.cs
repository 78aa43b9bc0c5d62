/*
 * Feeds a list of balance-detail cell view models to a RecyclerView, using one cell layout for
 * every row. SetData keeps the list reference and asks the view to rebind everything. ItemCount
 * reads that list, and OnBindViewHolder passes the item at each position to a
 * BalanceDetailViewHolder.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Core.Modules.BalanceDetails;

namespace DradaDor.Droid.Core.BalanceDetails
{
    public class BalanceDetailListAdapter : RecyclerView.Adapter
    {
        private IReadOnlyList<BalanceDetailCellViewModel> _balanceDetailCellViewModels;
        #region SignatureType: Property

        public override int ItemCount => _balanceDetailCellViewModels?.Count ?? 0;
        #endregion
        #region SignatureType: Constructor
        public BalanceDetailListAdapter()
        {
        }

        protected BalanceDetailListAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        #endregion
        #region SignatureType: Method
        /// <summary>
        /// Every row reports the same type, the cell layout id, so one kind of holder serves all
        /// positions and OnCreateViewHolder ignores viewType.
        /// </summary>
        public override int GetItemViewType(int position) =>
            DradaDor.Droid.Resource.Layout.BalanceDetailCell;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            (holder as BalanceDetailViewHolder)?.BindData(_balanceDetailCellViewModels[position]);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // attachToRoot is false because the RecyclerView adds the row view itself.
            var view = LayoutInflater.From(parent.Context).Inflate(DradaDor.Droid.Resource.Layout.BalanceDetailCell, parent, false);

            return new BalanceDetailViewHolder(view);
        }

        public void SetData(IReadOnlyList<BalanceDetailCellViewModel> cellViewModels)
        {
            _balanceDetailCellViewModels = cellViewModels;
            NotifyDataSetChanged();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // The list is released only on an explicit Dispose, not during finalization.
            if (!disposing)
            {
                return;
            }

            _balanceDetailCellViewModels = null;
        }
        #endregion
    }
}
