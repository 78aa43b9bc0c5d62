/*
 * Drives the email step of account creation, with an address field, a confirmation field and an
 * error label under each. The fragment holds no validation of its own. It forwards text, focus and
 * key events from both fields through public events. Its owner answers by writing text back
 * through SetFirstEmailEditText and SetSecondEmailEditText, and error state through
 * SetInvalidFormatError. Titles and hints come from the three-string constructor, with localized
 * defaults for any null argument.
 */
using System;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Base;
using DradaDor.Localization;
using AView = Android.Views.View;

namespace DradaDor.Droid.Core.UserData
{
    public class EmailFragment : FragmentBase
    {
        /// <summary>
        /// These texts are readonly and set only by the three-string constructor; the other two
        /// constructors leave them null, so SetupControls then writes a null title and null hints.
        /// </summary>
        private readonly string _emailText;
        private readonly string _firstEmailText;
        private readonly string _secondEmailText;

        private TextView _emailTextView;
        private TextView _firstEmailErrorTextView;
        private TextView _secondEmailErrorTextView;
        private EditText _firstEmailEditText;
        private EditText _secondEmailEditText;

        protected override int LayoutId => Resource.Layout.create_account_email_step_view;
        /// <summary>
        /// Both fields share this event; the sender tells which field changed focus.
        /// </summary>
        public event EventHandler<AView.FocusChangeEventArgs> EditTextFocusChanged;
        public event EventHandler<TextChangedEventArgs> FirstEmailTextChanged;
        public event EventHandler<TextChangedEventArgs> SecondEmailTextChanged;
        /// <summary>
        /// Every key event of the confirmation field reaches handlers unfiltered, so handlers must
        /// pick out the keys they care about.
        /// </summary>
        public event EventHandler<AView.KeyEventArgs> SecondEmailKeyboardPressed;

        public EmailFragment() { }

        /// <summary>
        /// Runtime constructor for wrapping an existing Java instance; the title and hint texts
        /// stay null here.
        /// </summary>
        public EmailFragment(IntPtr handle, JniHandleOwnership transfer) :
           base(handle, transfer) { }

        public EmailFragment(string emailText,
                              string firstEmailText,
                              string secondEmailText)
        {
            // A null argument falls back to the localized default; an empty string is kept as it
            // is.
            _emailText = emailText ?? Strings.Create_Account_Email_Step_Title;
            _firstEmailText = firstEmailText ?? Strings.Create_Account_Email_Step_Email_PlaceHolder;
            _secondEmailText = secondEmailText ?? Strings.Create_Account_Email_Step_ConfirmEmail_PlaceHolder;
        }

        protected override void FindControls(AView view)
        {
            base.FindControls(view);

            _emailTextView = view.FindViewById<TextView>(Resource.Id.emailTextView);
            _firstEmailErrorTextView = view.FindViewById<TextView>(Resource.Id.FirstEmailErrorTextView);
            _secondEmailErrorTextView = view.FindViewById<TextView>(Resource.Id.SecondEmailErrorTextView);
            _firstEmailEditText = view.FindViewById<EditText>(Resource.Id.FirstEmailEditText);
            _secondEmailEditText = view.FindViewById<EditText>(Resource.Id.SecondEmailEditText);
        }

        protected override void SetupControls(AView view)
        {
            base.SetupControls(view);

            if (_emailTextView != null)
            {
                _emailTextView.Text = _emailText;
            }

            if (_firstEmailEditText != null)
            {
                // The address field gets focus on each setup, and both fields start empty.
                _firstEmailEditText.RequestFocus();
                _firstEmailEditText.Hint = _firstEmailText;
                _firstEmailEditText.Text = string.Empty;
            }

            if (_secondEmailEditText != null)
            {
                _secondEmailEditText.Hint = _secondEmailText;
                _secondEmailEditText.Text = string.Empty;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_firstEmailEditText != null)
            {
                // Named methods are used instead of lambdas, so UnsubscribeFromViewEvents can
                // remove exactly the same delegates.
                _firstEmailEditText.TextChanged += OnFirstEmailEditTextTextChanged;
                _firstEmailEditText.FocusChange += EditTextOnFocusChanged;
            }

            if (_secondEmailEditText != null)
            {
                _secondEmailEditText.TextChanged += SecondEmailEditTextOnTextChanged;
                _secondEmailEditText.FocusChange += EditTextOnFocusChanged;
                _secondEmailEditText.KeyPress += KeyboardOnContinueKeyPressed;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_firstEmailEditText != null)
            {
                _firstEmailEditText.TextChanged -= OnFirstEmailEditTextTextChanged;
                _firstEmailEditText.FocusChange -= EditTextOnFocusChanged;
            }

            if (_secondEmailEditText != null)
            {
                _secondEmailEditText.TextChanged -= SecondEmailEditTextOnTextChanged;
                _secondEmailEditText.FocusChange -= EditTextOnFocusChanged;
                _secondEmailEditText.KeyPress -= KeyboardOnContinueKeyPressed;
            }
        }

        private void KeyboardOnContinueKeyPressed(object sender, AView.KeyEventArgs e)
        {
            SecondEmailKeyboardPressed?.Invoke(sender, e);
        }

        private void SecondEmailEditTextOnTextChanged(object sender, TextChangedEventArgs e)
        {
            SecondEmailTextChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// The sender is the EditText itself, not the fragment.
        /// </summary>
        private void EditTextOnFocusChanged(object sender, AView.FocusChangeEventArgs e) =>
           EditTextFocusChanged?.Invoke(sender, e);

        private void OnFirstEmailEditTextTextChanged(object sender, TextChangedEventArgs e) =>
            FirstEmailTextChanged?.Invoke(sender, e);

        /// <summary>
        /// Writes only when the text differs, so a value echoed back from FirstEmailTextChanged
        /// does not set the text again. After a write the cursor moves to the end. A null email is
        /// ignored.
        /// </summary>
        public void SetFirstEmailEditText(string firstEmail)
        {
            if (_firstEmailEditText != null && firstEmail != null)
            {
                if (_firstEmailEditText.Text == firstEmail)
                {
                    return;
                }

                _firstEmailEditText.Text = firstEmail;
                _firstEmailEditText.SetSelection(firstEmail.Length);
            }
        }

        /// <summary>
        /// Same rule as the first field: null is ignored, equal text is skipped, and the cursor
        /// goes to the end after a write.
        /// </summary>
        public void SetSecondEmailEditText(string secondEmail)
        {
            if (_secondEmailEditText != null && secondEmail != null)
            {
                if (_secondEmailEditText.Text == secondEmail)
                {
                    return;
                }

                _secondEmailEditText.Text = secondEmail;
                _secondEmailEditText.SetSelection(secondEmail.Length);
            }
        }

        /// <summary>
        /// The first field's state is applied first. The confirmation field is updated only when
        /// the first field is valid. In that case the first field's background is set again from
        /// the second field's validity: first valid and second invalid gives the first field
        /// control_edit_text_background_success. When the first field is invalid, the second field
        /// and its label keep their previous state.
        /// </summary>
        public void SetInvalidFormatError(bool isFirstEmailValid,
                                            bool isSecondEmailValid,
                                            string firstEmailErrorMessage,
                                            string secondEmailErrorMessage)
        {
            SetFirstEmailBackgroundResource(isFirstEmailValid, firstEmailErrorMessage);

            if (isFirstEmailValid)
            {
                _firstEmailEditText?.SetBackgroundResource(isSecondEmailValid
                                                            ? Resource.Drawable.control_edit_text_background_normal
                                                            : Resource.Drawable.control_edit_text_background_success);

                SetSecondEmailBackgroundResource(isSecondEmailValid, secondEmailErrorMessage);
            }
        }

        /// <summary>
        /// isValid picks the background. A null or whitespace message clears the label and sets it
        /// to Gone; any other text is shown.
        /// </summary>
        private void SetFirstEmailBackgroundResource(bool isValid, string message)
        {
            _firstEmailEditText?.SetBackgroundResource(isValid ? Resource.Drawable.control_edit_text_background_normal : Resource.Drawable.control_edit_text_background_success);

            if (_firstEmailErrorTextView != null)
            {
                _firstEmailErrorTextView.Text = !string.IsNullOrWhiteSpace(message) ? message : string.Empty;
                _firstEmailErrorTextView.Visibility = !string.IsNullOrWhiteSpace(message) ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        /// <summary>
        /// Same rules as the first field, applied to the confirmation field and its label.
        /// </summary>
        private void SetSecondEmailBackgroundResource(bool isValid, string message)
        {
            _secondEmailEditText?.SetBackgroundResource(isValid ? Resource.Drawable.control_edit_text_background_normal : Resource.Drawable.control_edit_text_background_success);

            if (_secondEmailErrorTextView != null)
            {
                _secondEmailErrorTextView.Text = !string.IsNullOrWhiteSpace(message) ? message : string.Empty;
                _secondEmailErrorTextView.Visibility = !string.IsNullOrWhiteSpace(message) ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        /// <summary>
        /// Only drops the view references; the views are not disposed here.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            _emailTextView = null;
            _firstEmailErrorTextView = null;
            _secondEmailErrorTextView = null;
            _firstEmailEditText = null;
            _secondEmailEditText = null;
        }

    }
}
