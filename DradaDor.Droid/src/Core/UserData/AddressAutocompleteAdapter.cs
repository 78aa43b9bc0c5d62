/*
 * Feeds address predictions into a RecyclerView list. SetData replaces the backing list and
 * triggers a full rebind. OnCreateViewHolder inflates one card layout per created holder from the
 * activity's LayoutInflater. OnBindViewHolder hands each row its cell view model plus the shared
 * click callback, which the row invokes with the chosen Prediction. Dispose drops the activity,
 * callback and list references.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Core.Modules.UserData;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.TransactionList;
using DradaDor.Models;
using Debug = System.Diagnostics.Debug;

namespace DradaDor.Droid.Core.UserData
{
    public class AddressAutocompleteAdapter : RecyclerView.Adapter
    {
        private Activity _context;
        private List<PredictionCellViewModel> _cellsViewModel;
        private Action<Prediction> _cellsViewOnItemClick;

        /// <summary>
        /// Zero until SetData has run, and zero again after Dispose clears the list.
        /// </summary>
        public override int ItemCount => _cellsViewModel?.Count ?? 0;

        /// <summary>
        /// Constructor the Xamarin.Android runtime uses to wrap an existing Java instance.
        /// </summary>
        protected AddressAutocompleteAdapter(IntPtr javaReference, JniHandleOwnership transfer) : 
            base(javaReference, transfer) { }

        public AddressAutocompleteAdapter(Activity context,
                                           Action<Prediction> predictionListViewOnItemClick)
        {
            _context = context;
            _cellsViewOnItemClick = predictionListViewOnItemClick;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (position > ItemCount)
            {
                return;
            }

            // Holders of any other type are left unbound.
            if (holder is PredictionViewHolder transactionHolder)
            {
                var cellViewModel = _cellsViewModel[position];

                transactionHolder.BindData(cellViewModel,_cellsViewOnItemClick);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) =>
            new PredictionViewHolder(_context?.LayoutInflater?.Inflate(Resource.Layout.autocomplete_card_layout, null));

        /// <summary>
        /// The items are copied into a fresh list, so later edits to the caller's list do not show
        /// here; a null argument yields an empty list.
        /// </summary>
        public void SetData(IList<PredictionCellViewModel> predictions)
        {
            _cellsViewModel = new List<PredictionCellViewModel>();
            
            if(predictions != null)
                _cellsViewModel.AddRange(predictions);

            NotifyDataSetChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _context = null;
                _cellsViewOnItemClick = null;
                _cellsViewModel = null;
            }

            base.Dispose(disposing);
        }
    }
}
