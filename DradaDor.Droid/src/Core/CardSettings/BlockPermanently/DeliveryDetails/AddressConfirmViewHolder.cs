/*
 * Binds the confirm cell of the delivery-details list to its cell view model. It looks up a
 * message label, a confirm button and the layout around the button, then sets the label text and
 * the button caption. The label stays hidden until the view model reports missing data. A click
 * moves focus to the layout and starts the submit command without awaiting it, passing the view
 * model's error handler along. Cleanup disposes all three controls and clears them.
 */
using System;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails;
using DradaDor.Droid.Base;
using DradaDor.Base.Utilities;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.CardSettings.BlockPermanently.DeliveryDetails
{
    public class AddressConfirmViewHolder : ViewHolderBase<AddressConfirmCellViewModel>
    {
        TextView _mandatoryInformationMissingTextView;
        Button _confirmButton;
        RelativeLayout _confirmButtonLayout;

        public AddressConfirmViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            // The controls are looked up on ItemView by resource id. An id that is not found
            // leaves its field null, and each later use of these fields checks for null first.
            _mandatoryInformationMissingTextView = ItemView.FindViewById<TextView>(2131362234);
            _confirmButton = ItemView.FindViewById<Button>(2131361978);
            _confirmButtonLayout = ItemView.FindViewById<RelativeLayout>(2131361977);
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            if (_mandatoryInformationMissingTextView != null)
            {
                _mandatoryInformationMissingTextView.Text = CellViewModel?.ValidationErrorText ?? string.Empty;
                // Invisible, unlike Gone, keeps the label's space in the layout, so showing it
                // later does not move the button.
                _mandatoryInformationMissingTextView.Visibility = ViewStates.Invisible; // Initially hidden
            }
            if (_confirmButton != null)
            {
                _confirmButton.Text = Strings.Confirm;
            }
            // Moves focus onto the button layout, so whichever view had focus gives it up.
            _confirmButtonLayout?.RequestFocus();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            // Only IsDataMissing is handled here; any other property name goes to the base class
            // alone.
            if (propertyName == nameof(CellViewModel.IsDataMissing))
            {
                HandleDeliveryDetailsStateChanged();
            }
        }

        private void HandleDeliveryDetailsStateChanged()
        {
            // With no view model bound, the label keeps its current visibility.
            if (CellViewModel == null)
            {
                return;
            }
            if (CellViewModel.IsDataMissing)
            {
                SetMandatoryDataMissingError();
            }
            else
            {
                HideMandatoryDataMissingError();
            }
        }

        private void OnConfirmButtonClicked(object sender, EventArgs e)
        {
            _confirmButtonLayout?.RequestFocus();
            // If the view model or its SubmitCommand is null, the chain stops and nothing runs.
            // Otherwise the task is handed to FireAndForgetSafeAsync, so the click handler returns
            // at once.
            CellViewModel?.SubmitCommand?.ExecuteAsync().FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            if (_confirmButton != null)
            {
                // Mirrors UnsubscribeFromViewEvents; the same method group is added and removed so
                // the two calls balance.
                _confirmButton.Click += OnConfirmButtonClicked;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_confirmButton != null)
            {
                _confirmButton.Click -= OnConfirmButtonClicked;
            }
        }

        void SetMandatoryDataMissingError()
        {
            if (_mandatoryInformationMissingTextView != null)
            {
                _mandatoryInformationMissingTextView.Visibility = ViewStates.Visible;
            }
        }

        void HideMandatoryDataMissingError()
        {
            // Visibility is changed only when the label is currently Visible; a label that is
            // already Invisible is left as it is.
            if (_mandatoryInformationMissingTextView != null && _mandatoryInformationMissingTextView.Visibility == ViewStates.Visible)
            {
                _mandatoryInformationMissingTextView.Visibility = ViewStates.Invisible;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            // Each field is set to null after it is disposed, so the null-guarded calls above do
            // nothing once cleanup has run.
            _mandatoryInformationMissingTextView?.Dispose();
            _mandatoryInformationMissingTextView = null;
            _confirmButton?.Dispose();
            _confirmButton = null;
            _confirmButtonLayout?.Dispose();
            _confirmButtonLayout = null;
        }
    }
}
