/*
 * Shows a modal screen that asks the user to type their password again and passes the typed text
 * to whatever subscribes to ConfirmPasswordButtonPressed. FindControls looks up the views, and
 * SetupControls fills in localized text, clears the field and starts the confirm button disabled.
 * While subscribed, each text change switches the button on or off by whether the field holds any
 * non-whitespace character. A click raises the event with the field's text as typed. Cleanup
 * disposes the view wrappers and nulls the fields so later null checks skip them.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Droid.Base;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.ConfirmPassword
{
    public class ConfirmPasswordFragment : FragmentBase
    {
        private AppCompatButton _confirmButton;
        private TextView _authorizeToConfirmTextView;
        private TextView _enterPasswordTextView;
        private EditText _passwordEditText;

        public event EventHandler<string> ConfirmPasswordButtonPressed;

        protected override int LayoutId
        {
            get { return Resource.Layout.ConfirmPassword; }
        }

        public ConfirmPasswordFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public ConfirmPasswordFragment() : base() { }

        public override void OnCreate(Bundle savedInstanceState)
        {
            // The flag is set before base.OnCreate runs, so the base class already sees the modal
            // flag during its own creation work.
            IsMovingToModal = true;
            base.OnCreate(savedInstanceState);
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _authorizeToConfirmTextView = view.FindViewById<TextView>(Resource.Id.confirmPasswordFragment_authorizeToConfirmTextView);
            _enterPasswordTextView = view.FindViewById<TextView>(Resource.Id.confirmPasswordFragment_enterPasswordTextView);
            _passwordEditText = view.FindViewById<EditText>(Resource.Id.confirmPasswordFragment_passwordEditText);
            // The confirm button is looked up under the layout's signup button id.
            _confirmButton = view.FindViewById<AppCompatButton>(Resource.Id.confirmPasswordFragment_signupButton);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            if (_authorizeToConfirmTextView != null)
            {
                _authorizeToConfirmTextView.Text = Strings.Authorize_To_Confirm;
            }

            if (_enterPasswordTextView != null)
            {
                _enterPasswordTextView.Text = Strings.Enter_Your_Password;
            }

            if (_passwordEditText != null)
            {
                _passwordEditText.RequestFocus();
                _passwordEditText.Hint = Strings.User_Profile_Edit_Password;
                // Clearing the field on every setup means no earlier password text survives into a
                // new view.
                _passwordEditText.Text = string.Empty;
            }

            if (_confirmButton != null)
            {
                _confirmButton.Text = Strings.Confirm;
                // Only OnPasswordTextChanged can enable the button, so it stays off until the user
                // types something.
                _confirmButton.Enabled = false;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_confirmButton != null)
            {
                _confirmButton.Click += OnConfirmButtonClick;
            }

            if (_passwordEditText != null)
            {
                _passwordEditText.TextChanged += OnPasswordTextChanged;
            }
        }

        /// <summary>
        /// The same method groups are removed, so the handlers attached in SubscribeToViewEvents
        /// are the ones detached.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_confirmButton != null)
            {
                _confirmButton.Click -= OnConfirmButtonClick;
            }

            if (_passwordEditText != null)
            {
                _passwordEditText.TextChanged -= OnPasswordTextChanged;
            }

        }

        private void OnConfirmButtonClick(object sender, EventArgs e)
        {
            // The text goes out untrimmed and can be null when the field was never found; the
            // sender passed on is the button.
            ConfirmPasswordButtonPressed?.Invoke(sender, _passwordEditText?.Text);
        }

        private void OnPasswordTextChanged(object sender, TextChangedEventArgs e)
        {
            if (_confirmButton == null) return;

            // For example, "   " disables the button and " a " enables it, because only
            // whitespace-only or empty text counts as missing.
            _confirmButton.Enabled = !string.IsNullOrWhiteSpace(_passwordEditText?.Text);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            _confirmButton?.Dispose();
            _confirmButton = null;
            _passwordEditText?.Dispose();
            _passwordEditText = null;
            _authorizeToConfirmTextView?.Dispose();
            _authorizeToConfirmTextView = null;
            _enterPasswordTextView?.Dispose();
            _enterPasswordTextView = null;
        }
    }
}
