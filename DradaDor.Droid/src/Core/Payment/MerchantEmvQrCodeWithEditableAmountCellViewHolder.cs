/*
 * Binds an editable amount row of the EMV QR payment list. SetupControls writes the view model's
 * Amount into the EditText, and every text change sends the whole current text to
 * UpdateNumberAsyncCommand. The view model answers through property changes. A ShouldShowError
 * change shows or hides the error label and swaps the field background between the error and
 * primary drawables. An AmountFieldError change sets the label text.
 */
using Android.Text;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.Payment.MerchantEmvQrCode;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Payment
{
    public class MerchantEmvQrCodeWithEditableAmountCellViewHolder : ViewHolderBase<MerchantEmvQrCodeAmountCellViewModel>
    {
        private EditText _value;
        private TextView _verificationNumberErrorTextView;

        public MerchantEmvQrCodeWithEditableAmountCellViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _value = ItemView.FindViewById<EditText>(Resource.Id.amount_text_field);
            _verificationNumberErrorTextView = ItemView.FindViewById<TextView>(Resource.Id.txtErrorAmount);
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            if (_value != null)
            {
                // A null Amount is shown as an empty field.
                _value.Text = CellViewModel?.Amount == null ? string.Empty : CellViewModel.Amount;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            // Added here and removed in UnsubscribeFromViewEvents with the same handler, which
            // keeps one subscription per subscribe/unsubscribe pair.
            _value.TextChanged += VerificationNumberEditTextOnTextChanged;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            _value.TextChanged -= VerificationNumberEditTextOnTextChanged;
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(CellViewModel.ShouldShowError):
                    OnErrorVisibilityChanged();
                    break;
                case nameof(CellViewModel.AmountFieldError):
                    OnInvalidErrorMessageChanged();
                    break;
            }
        }

        private void OnErrorVisibilityChanged()
        {
            if (CellViewModel == null)
            {
                return;
            }
            // For example, ShouldShowError true makes the label Visible and gives the field
            // et_error_color. False sets the label to Gone and restores et_primary_color.
            var showErrorMessage = CellViewModel.ShouldShowError;
            if (_verificationNumberErrorTextView != null)
            {
                _verificationNumberErrorTextView.Visibility = showErrorMessage ? ViewStates.Visible : ViewStates.Gone;
            }
            _value?.SetBackgroundResource(showErrorMessage ? Resource.Drawable.et_error_color : 
            Resource.Drawable.et_primary_color);
        }

        private void OnInvalidErrorMessageChanged()
        {
            if (CellViewModel == null)
            {
                return;
            }
            // The message text is set only while ShouldShowError is true; otherwise the label text
            // is cleared.
            var showErrorMessage = CellViewModel.ShouldShowError;
            if (_verificationNumberErrorTextView != null)
            {
                _verificationNumberErrorTextView.Text = showErrorMessage ? CellViewModel.AmountFieldError : string.Empty;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            _value = null;
            _verificationNumberErrorTextView = null;
        }

        private void VerificationNumberEditTextOnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Sends the full current text, not just the change. For example, after typing 1 and
            // then 2, the view model receives "12".
            CellViewModel?.UpdateNumberAsyncCommand?.ExecuteAsync(_value.Text);
        }
    }
}
