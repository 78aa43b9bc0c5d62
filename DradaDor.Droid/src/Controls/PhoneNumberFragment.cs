/*
 * Hosts a phone-number form made of a title, the number field, a country-code view, an error label
 * and a verification notice. Edits and clicks are forwarded as public events, and the owner pushes
 * back the number, the prefix and validity through the setters. The title depends on
 * _isLegalDisclaimerAvailable, which SetupControls reads, so SetDisclaimerAvailability must run
 * before setup or be followed by another SetPhoneNumberTextView call. Typing in the field hides a
 * visible error right away.
 */
using System;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Services.Countries;
using DradaDor.Droid.Base;
using DradaDor.Localization;

namespace DradaDor.Droid.Controls
{
    public class PhoneNumberFragment : FragmentBase
    {
        TextView _phoneNumberTextView;

        EditText _phoneNumberEditText; 

        CountryCodeView _countryCodeView;

        TextView _phoneNumberErrorMessageTextView;

        TextView _phoneNumberVerificationTextView;

        /// <summary>
        /// Chooses between the two titles in SetPhoneNumberTextView. It is false until
        /// SetDisclaimerAvailability sets it.
        /// </summary>
        bool _isLegalDisclaimerAvailable;

        public event EventHandler<TextChangedEventArgs> PhoneNumberTextChanged;

        public event EventHandler PhoneNumberTitleTextClicked;

        public event EventHandler CountryCodeViewClicked;

        protected override int LayoutId => Resource.Layout.control_phonenumber;

        public PhoneNumberFragment() {}

        protected PhoneNumberFragment(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {}

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _phoneNumberTextView = view?.FindViewById<TextView>(Resource.Id.control_phonenumber_textview);
            _phoneNumberEditText = view?.FindViewById<EditText>(Resource.Id.control_phonenumber_edittext);
            _countryCodeView = view?.FindViewById<CountryCodeView>(Resource.Id.control_phonenumber_countrycode);
            _phoneNumberErrorMessageTextView = view?.FindViewById<TextView>(Resource.Id.controL_phonenumber_errormessage);
            _phoneNumberVerificationTextView = view?.FindViewById<TextView>(Resource.Id.control_phonenumber_verification_textview);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            if (_phoneNumberTextView != null)
            {
                SetPhoneNumberTextView();
            }

            // Each setup starts with focus in an empty number field that shows the localized hint.
            if (_phoneNumberEditText != null)
            {
                _phoneNumberEditText.RequestFocus();
                _phoneNumberEditText.Hint = Strings.User_Profile_Phone_Number;
                _phoneNumberEditText.Text = string.Empty;
            }

            // The notice text is set while the label is hidden, so a later
            // SetNumberVerificationTextVisibility call only has to change visibility.
            if (_phoneNumberVerificationTextView != null)
            {
                SetNumberVerificationTextVisibility(ViewStates.Gone);
                _phoneNumberVerificationTextView.Text = Strings.Phone_Number_Verification_Notice;
            }
        }

        public void SetDisclaimerAvailability(bool isLegalDisclaimerAvailable)
        {
            _isLegalDisclaimerAvailable = isLegalDisclaimerAvailable;
        }

        public void SetNumberVerificationTextVisibility(ViewStates visibility)
        {
            if (_phoneNumberVerificationTextView != null)
            {
                _phoneNumberVerificationTextView.Visibility = visibility;
            }
        }

        /// <summary>
        /// The title view is not null-checked here, so it must already be found; SetupControls
        /// checks for it before calling.
        /// </summary>
        public void SetPhoneNumberTextView()
        {
            if (_isLegalDisclaimerAvailable)
            {
                // With the disclaimer, a trailing space is appended, and the image span then
                // covers exactly that last character, replacing it with the error icon. For
                // example, a 20-character title becomes 21 characters and the span covers index 20
                // to 21, so the icon sits right after the title.
                _phoneNumberTextView.Text = Strings.User_Profile_Edit_Phone_Number_Title + " ";
                var icon = new ImageSpan(Context, Resource.Drawable.ic_state_error);
                SpannableString spannable = new SpannableString(_phoneNumberTextView.Text);
                spannable.SetSpan(icon, _phoneNumberTextView.Text.Length - 1, _phoneNumberTextView.Text.Length, 0);
                // TextFormatted replaces the plain text with the spanned version so that the icon
                // renders.
                _phoneNumberTextView.TextFormatted = spannable;
            }
            else
            {
                _phoneNumberTextView.Text = Strings.CreateAccount_Text_PhoneNumberQuestion;
            }
        }

        /// <summary>
        /// A null number, or one equal to the current text, is ignored. Setting Text raises
        /// TextChanged and thus PhoneNumberTextChanged, so skipping equal text stops a subscriber
        /// that writes the number back from triggering itself again. The cursor is then moved to
        /// the end.
        /// </summary>
        public void SetPhoneNumberEditText(string phoneNumber)
        {
            if (_phoneNumberEditText != null && phoneNumber != null)
            {
                if (_phoneNumberEditText.Text == phoneNumber)
                    return;
                _phoneNumberEditText.Text = phoneNumber;
                _phoneNumberEditText.SetSelection(_phoneNumberEditText.Text.Length);
            }
        }

        /// <summary>
        /// The same flag both enables the view and tells it which parts to display. A null prefix
        /// is passed on as empty.
        /// </summary>
        public void SetPhoneNumberPrefixEditable(bool isCountryPrefixEditable, string prefixNumber, Country country)
        {
            if (_countryCodeView != null)
            {
                this._countryCodeView.Enabled = isCountryPrefixEditable;
                this._countryCodeView.SetDisplayableComponents(isCountryPrefixEditable, prefixNumber ?? string.Empty, country);
            }
        }

        /// <summary>
        /// Writes the message first, then SetPhoneNumberInvalidErrorMessage sets the frame and the
        /// label's visibility. A null message becomes empty.
        /// </summary>
        public void SetPhoneNumberErrorTextView(bool isValid, string invalidMessage)
        {
            if (_phoneNumberErrorMessageTextView != null)
            {
                _phoneNumberErrorMessageTextView.Text = invalidMessage ?? string.Empty;
            }
            SetPhoneNumberInvalidErrorMessage(isValid);
        }

        /// <summary>
        /// Valid gives the normal frame and hides the label with Gone. Invalid gives the invalid
        /// frame and makes the label Visible.
        /// </summary>
        public void SetPhoneNumberInvalidErrorMessage(bool isValid)
        {
            if (isValid)
            {
                _phoneNumberEditText?.SetBackgroundResource(Resource.Drawable.control_edittext_normal);
                if (_phoneNumberErrorMessageTextView != null)
                {
                    _phoneNumberErrorMessageTextView.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                _phoneNumberEditText?.SetBackgroundResource(Resource.Drawable.control_edittext_invalid);
                if (_phoneNumberErrorMessageTextView != null)
                {
                    _phoneNumberErrorMessageTextView.Visibility = ViewStates.Visible;
                }
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            // Tapping the title raises PhoneNumberTitleTextClicked, and tapping the country-code
            // view raises CountryCodeViewClicked.
            if (_phoneNumberTextView != null)
            {
                _phoneNumberTextView.Click += PhoneNumberTextViewOnClick;
            }

            if (_phoneNumberEditText != null)
            {
                _phoneNumberEditText.TextChanged += PhoneNumberEditTextOnTextChanged;
            }

            if (_countryCodeView != null)
            {
                _countryCodeView.Click += CountryCodeViewOnClick;
            }
        }

        void PhoneNumberTextViewOnClick(object sender, EventArgs e) 
        {
            PhoneNumberTitleTextClicked?.Invoke(sender, e);
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_phoneNumberTextView != null)
            {
                _phoneNumberTextView.Click -= PhoneNumberTextViewOnClick;
            }

            if (_phoneNumberEditText != null)
            {
                _phoneNumberEditText.TextChanged -= PhoneNumberEditTextOnTextChanged;
            }

            if (_countryCodeView != null)
            {
                _countryCodeView.Click -= CountryCodeViewOnClick;
            }
        }
        
        void CountryCodeViewOnClick(object sender, EventArgs e)
        {
            CountryCodeViewClicked?.Invoke(sender, e);
        }

        /// <summary>
        /// The event is forwarded before the check, and the check only acts when the label is
        /// Visible. An edit after a failed validation therefore restores the normal frame and hides
        /// the message.
        /// </summary>
        void PhoneNumberEditTextOnTextChanged(object sender, TextChangedEventArgs e)
        {
            PhoneNumberTextChanged?.Invoke(sender, e);

            // Remove error message if visible
            if (_phoneNumberErrorMessageTextView != null && _phoneNumberErrorMessageTextView.Visibility == ViewStates.Visible)
            {
                SetPhoneNumberInvalidErrorMessage(true);
            }
        }

        public void RequestFocus()
        {
            _phoneNumberEditText?.RequestFocus();
        }

        /// <summary>
        /// Each view is disposed and nulled before base.Cleanup runs. Afterwards the null-checked
        /// setters do nothing.
        /// </summary>
        public override void Cleanup()
        {
            _phoneNumberErrorMessageTextView?.Dispose();
            _phoneNumberErrorMessageTextView = null;
            _phoneNumberEditText?.Dispose();
            _phoneNumberEditText = null;
            _phoneNumberTextView?.Dispose();
            _phoneNumberTextView = null;
            _countryCodeView?.Dispose();
            _countryCodeView = null;
            _phoneNumberVerificationTextView?.Dispose();
            _phoneNumberVerificationTextView = null;
            base.Cleanup();
            
        }
    }
}
