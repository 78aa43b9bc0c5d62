/*
 * Binds a country-selection cell whose whole item view is a ButtonWithFloatingHintAndArrow. The
 * constructor casts the view to that control. FindControls copies the view model's hint, content
 * and editable flag onto it, but only when both the control and the view model exist. A click
 * starts the view model's cell-click command without awaiting it, passing the error handler. Later
 * changes to IsValid, Content, Hint or IsEditable are pushed to the control one at a time, and
 * cleanup disposes the control and drops it.
 */
using System;
using Android.Views;
using DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Base.Utilities;

namespace DradaDor.Droid.Core.CardSettings.BlockPermanently.DeliveryDetails
{
    public class CountrySelectionViewHolder : ViewHolderBase<CountrySelectionCellViewModel>
    {
        ButtonWithFloatingHintAndArrow _buttonWithFloatingHintAndArrow;

        public CountrySelectionViewHolder(View view) : base(view)
        {
            // The cast throws InvalidCastException if the item view is any other type, so the
            // holder needs a layout whose root is this control.
            _buttonWithFloatingHintAndArrow = (ButtonWithFloatingHintAndArrow)view;
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            // If no view model is bound yet, nothing is written to the control at this point.
            if (_buttonWithFloatingHintAndArrow != null && CellViewModel != null)
            {
                _buttonWithFloatingHintAndArrow.SetHintText(CellViewModel.Hint);
                _buttonWithFloatingHintAndArrow.SetContentText(CellViewModel.Content);
                UpdateEditableState(CellViewModel.IsEditable);
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            if (_buttonWithFloatingHintAndArrow != null)
            {
                _buttonWithFloatingHintAndArrow.Click += OnButtonWithFloatingHintAndArrowClicked;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_buttonWithFloatingHintAndArrow != null)
            {
                _buttonWithFloatingHintAndArrow.Click -= OnButtonWithFloatingHintAndArrowClicked;
            }
        }

        void OnButtonWithFloatingHintAndArrowClicked(object sender, EventArgs e)
        {
            // If the view model or the command is null, nothing runs; otherwise the task is not
            // awaited and ErrorHandler is passed to FireAndForgetSafeAsync.
            CellViewModel?.CellClickAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            // Each notification matches at most one branch; any other property name reaches only
            // the base class.
            if (propertyName == nameof(CellViewModel.IsValid))
            {
                // The flag is inverted: IsValid false gives SetValidationErrorLayout(true), and
                // IsValid true turns the error layout off.
                _buttonWithFloatingHintAndArrow?.SetValidationErrorLayout(!CellViewModel.IsValid);
            }
            else if (propertyName == nameof(CellViewModel.Content))
            {
                _buttonWithFloatingHintAndArrow?.SetContentText(CellViewModel.Content);
            }
            else if (propertyName == nameof(CellViewModel.Hint))
            {
                _buttonWithFloatingHintAndArrow?.SetHintText(CellViewModel.Hint);
            }
            else if (propertyName == nameof(CellViewModel.IsEditable))
            {
                UpdateEditableState(CellViewModel.IsEditable);
            }
        }

        void UpdateEditableState(bool isEditable)
        {
            // The first binding and later IsEditable changes both go through this one SetEnable
            // call.
            _buttonWithFloatingHintAndArrow?.SetEnable(isEditable);
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            if (_buttonWithFloatingHintAndArrow != null)
            {
                // The field is cleared after disposal, so the guarded handlers above do nothing
                // afterwards.
                _buttonWithFloatingHintAndArrow.Dispose();
                _buttonWithFloatingHintAndArrow = null;
            }
        }
    }
}
