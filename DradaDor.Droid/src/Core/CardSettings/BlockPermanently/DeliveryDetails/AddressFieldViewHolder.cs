/*
 * Edits one address line through a floating-hint text field that the adapter supplies as the item
 * view. SetupControls copies hint and content from the cell view model and sets the keyboard
 * action to Done. Typing writes the text back into Content, and gaining focus runs the cell's
 * click command. In the other direction, IsEditable and IsValid notifications from the view model
 * redraw the field's enabled state and its validation indicators. Handlers are paired between
 * subscribe and unsubscribe, together with the control's own subscribe and unsubscribe calls.
 */
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using Xamarin.Essentials;

namespace DradaDor.Droid.Core.CardSettings.BlockPermanently.DeliveryDetails
{
    public class AddressFieldViewHolder : ViewHolderBase<AddressFieldCellViewModel>
    {
        private TextFieldWithFloatingHint _floatingHintTextField;

        public AddressFieldViewHolder(View itemView) : base(itemView)
        {
            _floatingHintTextField = (TextFieldWithFloatingHint)itemView;
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            if (_floatingHintTextField is not null && CellViewModel is not null)
            {
                // A null hint or content becomes an empty string, so the control never receives
                // null.
                _floatingHintTextField.SetTextInputLayout(CellViewModel.Hint ?? string.Empty);
                _floatingHintTextField.SetEditText(CellViewModel.Content ?? string.Empty);
                _floatingHintTextField.SetImeOptions(ImeAction.Done);

                // Only enabled state and focusability are set here; validation indicators are
                // drawn later, when IsValid changes.
                SetCellState(CellViewModel.IsEditable);
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_floatingHintTextField is not null)
            {
                // The control wires its own listeners through its own subscribe call, which is
                // undone by the matching call in UnsubscribeFromViewEvents.
                _floatingHintTextField.SubscribeToViewEvents();
                _floatingHintTextField.OnFieldEditTextFocusChanged += FloatingHintTextFieldFocusChanged;
                _floatingHintTextField.FieldTextChanged += FloatingHintTextFieldOnFieldTextChanged;
            }
        }

        private void FloatingHintTextFieldOnFieldTextChanged(object sender, TextChangedEventArgs e)
        {
            if (CellViewModel is not null)
            {
                // Each text change overwrites Content with the whole current text; a null event or
                // text stores an empty string, so clearing the field sets Content to "".
                CellViewModel.Content = e?.Text?.ToString() ?? string.Empty;
            }
        }

        private void FloatingHintTextFieldFocusChanged(object sender, View.FocusChangeEventArgs e)
        {
            // Only gaining focus runs the command; losing focus does nothing.
            if (e.HasFocus)
            {
                // The cell view model's ErrorHandler is passed with the task that is not awaited,
                // so failures of the command go to that handler.
                CellViewModel?.AddressFieldCellClickAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_floatingHintTextField is not null)
            {
                _floatingHintTextField.UnsubscribeFromViewEvents();
                _floatingHintTextField.OnFieldEditTextFocusChanged -= FloatingHintTextFieldFocusChanged;
                _floatingHintTextField.FieldTextChanged -= FloatingHintTextFieldOnFieldTextChanged;
            }
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(AddressFieldCellViewModel.IsEditable):
                    if (_floatingHintTextField is not null)
                    {
                        SetCellState(CellViewModel.IsEditable);
                    }

                    break;
                case nameof(AddressFieldCellViewModel.IsValid):
                    // UpdateCellState checks the view model and the field itself, so no guard is
                    // needed here.
                    UpdateCellState();
                    break;
            }
        }

        /// <summary>
        /// Draws validation only while the field is enabled. A valid cell clears the indicators; an
        /// invalid one turns on the error layout and shows InvalidMessage when that is not empty. A
        /// disabled field keeps whatever indicators it already had. The method is public, so other
        /// code can also force a redraw.
        /// </summary>
        public void UpdateCellState()
        {
            if (CellViewModel is not null)
            {
                if (_floatingHintTextField?.Enabled ?? false)
                {
                    if (CellViewModel.IsValid)
                    {
                        _floatingHintTextField?.ResetIndicators();
                    }
                    else
                    {
                        // Inside this branch IsValid is false, so the argument is always true and
                        // the error layout is always switched on.
                        _floatingHintTextField?.SetValidationErrorLayout(!CellViewModel.IsValid);

                        // A null or empty message leaves the error layout on but sets no text.
                        if (!string.IsNullOrEmpty(CellViewModel.InvalidMessage))
                        {
                            _floatingHintTextField?.SetValidationErrorText(CellViewModel.InvalidMessage);
                        }
                    }
                }
            }
        }

        private void SetCellState(bool isEditable)
        {
            if (_floatingHintTextField is not null)
            {
                _floatingHintTextField.SetEnabled(isEditable);

                // Fields that cannot be edited also stop taking focus, so tapping them does not
                // fire the focus-change command; an editable field gets it back.
                _floatingHintTextField.Focusable = isEditable;
                _floatingHintTextField.FocusableInTouchMode = isEditable;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            if (_floatingHintTextField is not null)
            {
                // The null check plus nulling the field make a second Cleanup call a no-op for
                // this control.
                _floatingHintTextField.Dispose();
                _floatingHintTextField = null;
            }
        }
    }
}
