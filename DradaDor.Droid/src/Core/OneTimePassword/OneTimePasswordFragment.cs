/*
 * Fragment for entering a one-time password: an instruction text, an input field, a confirm button
 * and a link to request a new code. It draws nothing of its own logic; user actions are passed on
 * to the host through three events, and the host drives the screen back through
 * EnableConfirmButton and ClearUserInputField. The confirm button starts disabled, so it stays off
 * until the host enables it, typically in response to OtpInputChanged. When the fragment starts,
 * the input gets focus and the soft keyboard is shown. Views are looked up in FindControls,
 * labelled in SetupControls, wired in the subscribe overrides and released in Cleanup.
 */
using System;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using Color = Android.Graphics.Color;

namespace DradaDor.Droid.Core.OneTimePassword
{
    public class OneTimePasswordFragment : Base.FragmentBase
    {
        private TextView _pageInstructions;
        private EditText _userInput;
        private TextView _requestNewOtp;
        private Button _confirmOtp;
        /// <summary>
        /// Zero means no length limit is applied to the input.
        /// </summary>
        private readonly int _codeMaxLength;

        /// <summary>Layout resource to inflate.</summary>
        protected override int LayoutId => Resource.Layout.layout_one_time_password;

        private string _title;

        public OneTimePasswordFragment()
        {
        }

        /// <summary>
        /// JNI constructor for the Android runtime. It and the parameterless constructor leave
        /// _title null and _codeMaxLength zero, so no instructions are shown and no length limit
        /// applies.
        /// </summary>
        public OneTimePasswordFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// A codeMaxLength of 6, for example, caps the input at six characters through the filter
        /// set in UserInputTextChanged.
        /// </summary>
        public OneTimePasswordFragment(string title, int codeMaxLength = 0)
        {
            _title = title;
            _codeMaxLength = codeMaxLength;
        }

        public event EventHandler ConfirmOtpButtonPressed;

        public event EventHandler RequestNewOtpButtonPressed;

        public event EventHandler OtpInputChanged;

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            // Nothing is looked up without a view; all controls then stay null, and every later
            // step checks for null.
            if (view == null) return;

            _pageInstructions = view.FindViewById<TextView>(Resource.Id.pageInstructions);
            _userInput = view.FindViewById<EditText>(Resource.Id.userInput);
            _requestNewOtp = view.FindViewById<TextView>(Resource.Id.requestNewOtp);
            _confirmOtp = view.FindViewById<Button>(Resource.Id.confirmOtp);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            if (_pageInstructions != null)
            {
                _pageInstructions.Text = _title;
            }

            if (_userInput != null)
            {
                _userInput.Hint = Strings.ApplePay_One_Time_Password_PlaceHolder_Code;
            }

            if (_confirmOtp != null)
            {
                _confirmOtp.Text = Strings.ApplePay_One_Time_Button_Enter;
                // Disabled until the host calls EnableConfirmButton, so an empty code cannot be
                // confirmed.
                _confirmOtp.Enabled = false;
            }

            if (_requestNewOtp != null)
            {
                _requestNewOtp.Text = Strings.ApplePay_One_Time_Button_Send_Again;
            }
        }

        public override void OnStart()
        {
            base.OnStart();

            if (_userInput != null)
            {
                _userInput.RequestFocus();
                // Focus is requested before the keyboard is shown so the keyboard opens for this
                // field.
                KeyboardHelper.ShowSoftKeyboard(Activity, _userInput);
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_confirmOtp != null)
            {
                _confirmOtp.Click += ConfirmOtpOnClick;
            }

            if (_requestNewOtp != null)
            {
                _requestNewOtp.Click += RequestNewOtpClick;
            }

            if (_userInput != null)
            {
                _userInput.TextChanged += UserInputTextChanged;
            }
        }

        /// <summary>
        /// Removes exactly the handlers SubscribeToViewEvents added, so the events are not raised
        /// twice when the view is created again.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_confirmOtp != null)
            {
                _confirmOtp.Click -= ConfirmOtpOnClick;
            }

            if (_requestNewOtp != null)
            {
                _requestNewOtp.Click -= RequestNewOtpClick;
            }

            if (_userInput != null)
            {
                _userInput.TextChanged -= UserInputTextChanged;
            }
        }

        public void EnableConfirmButton(bool enable)
        {
            if (_confirmOtp != null)
            {
                _confirmOtp.Enabled = enable;
            }
        }

        public void ClearUserInputField()
        {
            if (_userInput != null)
            {
                // Setting the text raises TextChanged, so OtpInputChanged also fires when the
                // field is cleared.
                _userInput.Text = string.Empty;
            }
        }

        private void UserInputTextChanged(object sender, TextChangedEventArgs e)
        {
            if (_codeMaxLength > 0)
            {
                // Sets a new filter array each time the text changes, replacing any filters set
                // earlier on the field.
                _userInput?.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(_codeMaxLength) });
            }

            // The original sender and arguments are forwarded, so the host sees the EditText as
            // sender and can read its text.
            OtpInputChanged?.Invoke(sender, e);
        }

        private void ConfirmOtpOnClick(object sender, EventArgs e)
        {
            ConfirmOtpButtonPressed?.Invoke(sender, e);
        }

        private void RequestNewOtpClick(object sender, EventArgs e)
        {
            RequestNewOtpButtonPressed?.Invoke(sender, e);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            _confirmOtp = null;
            _pageInstructions = null;
            _userInput = null;
            _requestNewOtp = null;
            // _codeMaxLength is readonly and so is not reset here; only the references are
            // dropped.
            _title = null;
        }
    }
}
