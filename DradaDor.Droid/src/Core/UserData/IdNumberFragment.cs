/*
 * Shows the identity-document step of account creation: a title, a number field, an optional
 * document-type button and a format error label. Typing and button taps are forwarded through two
 * events. With SetPageStrategy the owner chooses between one and several document types. It then
 * writes back the number, the selected type, and the validity of the field and of the type
 * selector. Invalid states swap the background drawables of the field or of the layout around the
 * type button.
 */
using System;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Localization;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.UserData
{
    public class IdNumberFragment : FragmentBase
    {
        private TextView _idNumberTextView;
        private EditText _idNumberEditText;
        private IdTypeSelectionButton _idTypeSelectionButton;
        /// <summary>
        /// Layout around the type button; it carries the selector's background, not the button
        /// itself.
        /// </summary>
        private RelativeLayout _idTypeSelectionBtnRelativeLayout;
        private TextView _idNumberFormatErrorTextView;

        protected override int LayoutId => Resource.Layout.create_account_id_step_view;
        /// <summary>
        /// Raised with the type button as sender.
        /// </summary>
        public event EventHandler DocumentSelectionButtonTapped;
        public event EventHandler<TextChangedEventArgs> IdNumberTextFieldTextChanged;

        public IdNumberFragment() { }

        public IdNumberFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _idNumberTextView = view?.FindViewById<TextView>(Resource.Id.idNumberTextView);
            _idNumberEditText = view?.FindViewById<EditText>(Resource.Id.idNumberEditText);
            _idTypeSelectionButton = view?.FindViewById<IdTypeSelectionButton>(Resource.Id.idTypeSelectionButton);
            _idTypeSelectionBtnRelativeLayout = view?.FindViewById<RelativeLayout>(Resource.Id.idTypeSelectionBtnRelativeLayout);
            _idNumberFormatErrorTextView = view?.FindViewById <TextView>(Resource.Id.idNumberFormatErrorTextView);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            if (_idNumberEditText != null)
            {
                // Focus goes to the field on each setup, and the field starts empty.
                _idNumberEditText.RequestFocus();
                _idNumberEditText.Hint = Strings.Create_Account_Id_Card_Number_Placeholder;
                _idNumberEditText.Text = string.Empty;
            }
        }

        /// <summary>
        /// Nothing changes when the title view is missing, not even the button. With several
        /// document types the button is shown; with one it is Gone, so it takes no layout space.
        /// </summary>
        public void SetPageStrategy(bool hasMultipleSelection)
        {
            if (_idNumberTextView != null)
            {
                if (hasMultipleSelection)
                {
                    _idNumberTextView.Text = Strings.Create_Account_Id_Number_With_Type_Selection_Title;
                    if (_idTypeSelectionButton != null) _idTypeSelectionButton.Visibility = ViewStates.Visible;
                }
                else
                {
                    _idNumberTextView.Text = Strings.Create_Account_Id_Card_Number_Title;
                    if (_idTypeSelectionButton != null) _idTypeSelectionButton.Visibility = ViewStates.Gone;
                }
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_idNumberEditText != null)
            {
                _idNumberEditText.TextChanged += IdNumberEditTextOnTextChanged;
            }

            if (_idTypeSelectionButton != null)
            {
                _idTypeSelectionButton.Click += IdTypeSelectionButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_idNumberEditText != null)
            {
                _idNumberEditText.TextChanged -= IdNumberEditTextOnTextChanged;
            }

            if (_idTypeSelectionButton != null)
            {
                _idTypeSelectionButton.Click -= IdTypeSelectionButtonOnClick;
            }
        }

        private void IdNumberEditTextOnTextChanged(object sender, TextChangedEventArgs e)
        {
            // The sender is the EditText, since the event is passed on unchanged.
            IdNumberTextFieldTextChanged?.Invoke(sender, e);
        }

        private void IdTypeSelectionButtonOnClick(object sender, EventArgs e) => DocumentSelectionButtonTapped?.Invoke(sender, e);

        /// <summary>
        /// A null message clears the label text. Visibility then follows isValid through
        /// SetErrorMessage, so the message set here is shown only when the number is invalid.
        /// </summary>
        public void SetErrorMessageText(bool isValid, string invalidMessage)
        {
            if (_idNumberFormatErrorTextView != null)
            {
                _idNumberFormatErrorTextView.Text = invalidMessage ?? string.Empty;
            }

            SetErrorMessage(isValid);
        }

        /// <summary>
        /// Changes only visibility and background and keeps whatever text the label holds.
        /// Invisible when valid keeps the label's space reserved.
        /// </summary>
        public void SetErrorMessage(bool isValid)
        {
            if (isValid)
            {
                _idNumberEditText?.SetBackgroundResource(Resource.Drawable.control_edit_text_background_normal);

                if (_idNumberFormatErrorTextView != null)
                {
                    _idNumberFormatErrorTextView.Visibility = ViewStates.Invisible;
                }
            }
            else
            {
                _idNumberEditText?.SetBackgroundResource(Resource.Drawable.control_edit_text_background_success);

                if (_idNumberFormatErrorTextView != null)
                {
                    _idNumberFormatErrorTextView.Visibility = ViewStates.Visible;
                }
            }
        }

        /// <summary>
        /// Null input, a missing field or equal text leave the field alone, so echoing a
        /// TextChanged value back does not write it again. Otherwise the cursor goes to the end,
        /// for example 8 for "12345678".
        /// </summary>
        public void SetIdNumberEditText(string idNumber)
        {
            if (_idNumberEditText != null && idNumber != null && _idNumberEditText.Text != idNumber)
            {
                _idNumberEditText.Text = idNumber;
                _idNumberEditText.SetSelection(idNumber.Length);
            }
        }

        /// <summary>
        /// A missing button ignores the call.
        /// </summary>
        public void SetSelectedDocumentType(IdDocumentType idDocumentType) => _idTypeSelectionButton?.SetData(idDocumentType);

        /// <summary>
        /// Valid maps to control_edit_text_background_normal, invalid to
        /// control_edit_text_background_success.
        /// </summary>
        public void SetIdTypeSelectionBackgroundResource(bool isValid) => _idTypeSelectionBtnRelativeLayout?.SetBackgroundResource(isValid ? Resource.Drawable.control_edit_text_background_normal : Resource.Drawable.control_edit_text_background_success);

        /// <summary>
        /// borderColor is passed on as a drawable resource id, not as a colour value.
        /// </summary>
        public void SetDocumentSelectionButtonBorderColor(int borderColor) => _idTypeSelectionBtnRelativeLayout?.SetBackgroundResource(borderColor);

        /// <summary>
        /// References are dropped without disposing the views.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            _idNumberEditText = null;
            _idNumberTextView = null;
            _idNumberFormatErrorTextView = null;
            _idTypeSelectionButton = null;
            _idTypeSelectionBtnRelativeLayout = null;
        }
    }
}
