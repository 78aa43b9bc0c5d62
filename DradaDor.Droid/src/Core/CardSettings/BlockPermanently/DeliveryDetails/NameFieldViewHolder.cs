/*
 * Binds a name-entry cell whose item view is a TextFieldWithFloatingHint and keeps it in sync with
 * its cell view model in both directions. Setup writes the hint, the current content, a Done
 * keyboard action and the editable state into the field. Each text change writes the new text back
 * to Content, and gaining focus starts the address-field click command without awaiting it. When
 * IsEditable changes, the enabled and focusable flags are applied again; when IsValid changes, the
 * validation display is updated, but only on an enabled field.
 */
using Android.Views;
using Android.Views.InputMethods;
using DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using Android.Text;
using DradaDor.Base.Utilities;

namespace DradaDor.Droid.Core.CardSettings.BlockPermanently.DeliveryDetails
{
    public class NameFieldViewHolder : ViewHolderBase<NameFieldCellViewModel>
    {
        TextFieldWithFloatingHint _floatingHintTextField;

        public NameFieldViewHolder(View itemView) : base(itemView)
        {
            // The cast throws InvalidCastException if the item view is not a
            // TextFieldWithFloatingHint.
            _floatingHintTextField = (TextFieldWithFloatingHint)itemView;
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            if (_floatingHintTextField != null && CellViewModel != null)
            {
                // A null Hint or Content is shown as an empty string.
                _floatingHintTextField.SetTextInputLayout(CellViewModel.Hint ?? string.Empty);
                _floatingHintTextField.SetEditText(CellViewModel.Content ?? string.Empty);
                _floatingHintTextField.SetImeOptions(ImeAction.Done);
                SetCellState(CellViewModel.IsEditable);
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            if (_floatingHintTextField != null)
            {
                // The field's own subscribe and unsubscribe methods are called together with this
                // holder's handlers, so both sets are attached and removed as a pair.
                _floatingHintTextField.SubscribeToViewEvents();
                _floatingHintTextField.OnFieldEditTextFocusChanged += FloatingHintTextFieldFocusChanged;
                _floatingHintTextField.FieldTextChanged += FloatingHintTextFieldOnFieldTextChanged;
            }
        }

        void FloatingHintTextFieldOnFieldTextChanged(object sender, TextChangedEventArgs e)
        {
            if (CellViewModel != null)
            {
                // Null event args or null text set Content to an empty string, never null;
                // clearing the field, for example, gives Content "".
                CellViewModel.Content = e?.Text?.ToString() ?? string.Empty;
            }
        }

        void FloatingHintTextFieldFocusChanged(object sender, View.FocusChangeEventArgs e)
        {
            // Only gaining focus starts the command; losing focus does nothing.
            if (e.HasFocus)
            {
                CellViewModel?.AddressFieldCellClickAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_floatingHintTextField != null)
            {
                _floatingHintTextField.UnsubscribeFromViewEvents();
                _floatingHintTextField.OnFieldEditTextFocusChanged -= FloatingHintTextFieldFocusChanged;
                _floatingHintTextField.FieldTextChanged -= FloatingHintTextFieldOnFieldTextChanged;
            }
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            // Content and Hint changes are not written back to the field here; after setup, only
            // IsEditable and IsValid are handled.
            if (propertyName == nameof(CellViewModel.IsEditable))
            {
                if (_floatingHintTextField != null)
                {
                    // SetCellState toggles Enabled and keeps focusability in step with editability.
                    SetCellState(CellViewModel.IsEditable);
                }
            }
            else if (propertyName == nameof(CellViewModel.IsValid))
            {
                UpdateCellState();
            }
        }

        public void UpdateCellState()
        {
            if (CellViewModel != null)
            {
                // `?.Enabled ?? false` treats a missing field as disabled. A disabled field gets
                // no validation change: for example, IsValid false on a read-only field leaves the
                // display untouched.
                if (_floatingHintTextField?.Enabled ?? false)
                {
                    if (CellViewModel.IsValid)
                    {
                        _floatingHintTextField?.ResetIndicators();
                    }
                    else
                    {
                        // In this branch !IsValid is always true, so the error layout is switched
                        // on.
                        _floatingHintTextField?.SetValidationErrorLayout(!CellViewModel.IsValid);
                        // A null or empty InvalidMessage turns on the error layout without setting
                        // any error text.
                        if (!string.IsNullOrEmpty(CellViewModel.InvalidMessage))
                        {
                            _floatingHintTextField?.SetValidationErrorText(CellViewModel.InvalidMessage);
                        }
                    }
                }
            }
        }

        void SetCellState(bool isEditable)
        {
            if (_floatingHintTextField != null)
            {
                // UpdateCellState reads Enabled, so this call also decides whether validation
                // errors appear on the field.
                _floatingHintTextField.SetEnabled(isEditable);
                // Turning focusability off stops a read-only field from taking focus and so
                // from firing the focus command; an editable field gets it back.
                _floatingHintTextField.Focusable = isEditable;
                _floatingHintTextField.FocusableInTouchMode = isEditable;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            if (_floatingHintTextField != null)
            {
                // The field is disposed and set to null; the guarded calls above then skip it.
                _floatingHintTextField.Dispose();
                _floatingHintTextField = null;
            }
        }
    }
}
