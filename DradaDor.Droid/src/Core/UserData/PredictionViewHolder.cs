/*
 * Renders one address prediction row and reports taps on it. BindData stores the click callback,
 * then passes the cell view model to the base bind. The row's text shows the prediction's
 * description. A click on the whole item view calls the callback with that prediction. Cleanup
 * drops the callback and the text view.
 */
using System;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.UserData;
using DradaDor.Droid.Base;
using DradaDor.Models;

namespace DradaDor.Droid.Core.UserData
{
    public class PredictionViewHolder : ViewHolderBase<PredictionCellViewModel>
    {
        private Action<Prediction> _selectAction;
        private TextView _addressDescriptionTextView;

        public PredictionViewHolder(View itemView) : base(itemView) { }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _addressDescriptionTextView = view?.FindViewById<TextView>(Resource.Id.addressDescriptionText);
        }

        protected override void ClearControls()
        {
            base.ClearControls();

            if (_addressDescriptionTextView != null)
            {
                _addressDescriptionTextView.Text = string.Empty;
            }
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_addressDescriptionTextView != null)
            {
                // A missing view model, prediction or description shows an empty string.
                _addressDescriptionTextView.Text = CellViewModel?.Prediction?.Description ?? string.Empty;
            }
        }

        public void BindData(PredictionCellViewModel data, Action<Prediction> action)
        {
            // The callback is stored before base.BindData runs, so it is already in place during
            // the base bind.
            _selectAction = action;

            base.BindData(data);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (ItemView != null)
            {
                ItemView.Click += OnItemViewClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (ItemView != null)
            {
                ItemView.Click -= OnItemViewClick;
            }
        }

        private void OnItemViewClick(object sender, EventArgs e)
        {
            // Taps without a callback or a view model are ignored; a null Prediction is still
            // passed on.
            if (_selectAction != null && CellViewModel != null)
            {
                _selectAction.Invoke(CellViewModel.Prediction);
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _selectAction = null;

            _addressDescriptionTextView = null;
        }
    }
}
