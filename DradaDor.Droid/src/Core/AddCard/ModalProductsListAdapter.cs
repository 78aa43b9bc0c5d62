/*
 * Feeds a RecyclerView with product cells. SetData stores the list and the selection command and
 * triggers a full rebind. OnCreateViewHolder inflates a cell and hands it the command held at that
 * moment, and OnBindViewHolder passes each non-null product to its holder. Holders capture the
 * command only at creation, so ones created before a later SetData keep the earlier command.
 */
using Android.Runtime;
using Android.Views;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.AddCard;
using System.Collections.Generic;
using AndroidX.RecyclerView.Widget;
using System;

namespace DradaDor.Droid.Core.AddCard
{
    public class ModalProductsListAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
    {
        private IAsyncCommand<int> _itemSelectedAsyncCommand;
        private List<ProductCellViewModel> _products;

        /// <summary>
        /// Zero items until SetData supplies a list.
        /// </summary>
        public override int ItemCount => _products?.Count ?? 0;

        public ModalProductsListAdapter() : base()
        {
        }

        protected ModalProductsListAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnBindViewHolder(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
        {
            if (_products == null || _products.Count < position)
                return;

            // A null product leaves the recycled holder showing whatever it last bound.
            if (_products[position] == null)
                return;

            (holder as ModalProductsListViewHolder)?.BindData(_products[position]);
        }

        public override AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) =>
            new ModalProductsListViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.modalproductslist_cell_view, parent, false), _itemSelectedAsyncCommand);

        public void SetData(List<ProductCellViewModel> products, IAsyncCommand<int> selectProductAsyncCommand)
        {
            _products = products;
            _itemSelectedAsyncCommand = selectProductAsyncCommand;
            // Redraws every row; no per-item change is computed.
            NotifyDataSetChanged();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // References are released only on managed disposal; the list itself is not cleared,
            // only dropped.
            if (disposing)
            {
                _itemSelectedAsyncCommand = null;
                _products = null;
            }
        }
    }
}
