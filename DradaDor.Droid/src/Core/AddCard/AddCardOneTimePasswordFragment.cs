/*
 * Shows the one-time-password step of adding a card: an instruction line, a code field, an error
 * line, a details line, a send-again control and a confirm button. The host pushes state in
 * through public setters and receives user actions through four events raised from the view
 * handlers. The setters store their values in fields as well as writing to the views, so values
 * set before the views are found are applied later by SetupControls. SetupControls ends by calling
 * SetElementsVisibility with the stored flags and hint. Cleanup disposes the views, nulls them and
 * resets the cached texts, hint and length limit.
 */
using Android.Text;
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Base;
using DradaDor.Droid.Helpers;
using System;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.AddCard
{
    public class AddCardOneTimePasswordFragment : FragmentBase
    {
        TextView _pageInstructions;
        EditText _userInput;
        TextView _otpErrorTextView;
        TextView _otpCodeDetailsTextView;
        TextView _sendAgainButton;
        Button _confirmOtpButton;

        /// <summary>
        /// Cached by the setters so SetupControls can reapply them once the views exist; Cleanup
        /// nulls the two texts and sets the hint to empty.
        /// </summary>
        string _pageInstructionsText;
        string _otpCodeDetailsText;
        string _hintText;

        /// <summary>
        /// Last flags passed to SetElementsVisibility; SetupControls replays them when the page is
        /// built.
        /// </summary>
        bool _isSendAgainButtonVisible;
        bool _shouldDisplayFullOtpPage;

        /// <summary>
        /// Length limit for the code field; zero or less means SetupControls adds no length filter.
        /// </summary>
        int _inputMaxLength;

        /// <summary>
        /// Raised from the view handlers below; OneTimePasswordActivity subscribes to all four.
        /// </summary>
        public event EventHandler SendAgainButtonPressed;
        public event EventHandler ConfirmButtonPressed;
        public event EventHandler<string> TextFieldTextChanged;
        public event EventHandler TextFieldFocusChanged;

        protected override int LayoutId => Resource.Layout.AddCardOneTimePasswordFragment;

        #region Constructors

        public AddCardOneTimePasswordFragment() : base()
        {
        }

        /// <summary>
        /// Constructor the Xamarin.Android runtime uses to wrap an existing Java instance, for
        /// example when the system recreates the fragment.
        /// </summary>
        public AddCardOneTimePasswordFragment(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        #endregion

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _pageInstructions = view.FindViewById<TextView>(Resource.Id.fragment_add_card_otp_page_instructions_text_view);
            _userInput = view.FindViewById<EditText>(Resource.Id.fragment_add_card_otp_code_edit_text);
            _otpErrorTextView = view?.FindViewById<TextView>(Resource.Id.fragment_add_card_otp_error_text_view);
            _otpCodeDetailsTextView = view?.FindViewById<TextView>(Resource.Id.fragment_add_card_otp_code_message_text_view);
            _sendAgainButton = view.FindViewById<TextView>(Resource.Id.fragment_add_card_otp_send_again_button);
            _confirmOtpButton = view.FindViewById<Button>(Resource.Id.fragment_add_card_otp_confirm_button);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            // A stored text is written only when non-empty, so an empty cached value leaves the
            // layout's own text in place.
            if (_pageInstructions != null 
                && !string.IsNullOrEmpty(_pageInstructionsText))
            {
                _pageInstructions.Text = _pageInstructionsText;
            }

            if (_userInput != null)
            {
                // SetElementsVisibility at the end of this method overwrites this placeholder with
                // the cached _hintText.
                _userInput.Hint = Strings.ApplePay_One_Time_Password_PlaceHolder_Code;
                if (_inputMaxLength > 0)
                {
                    // A length filter drops input beyond the limit; with a limit of 6, typing a
                    // seventh digit has no effect.
                    _userInput.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(_inputMaxLength) });
                }
            }

            if (_otpErrorTextView != null)
            {
                _otpErrorTextView.Text = string.Empty;
            }

            if (_otpCodeDetailsTextView != null 
                && !string.IsNullOrEmpty(_otpCodeDetailsText))
            {
                _otpCodeDetailsTextView.Text = _otpCodeDetailsText;
            }

            if (_confirmOtpButton != null)
            {
                _confirmOtpButton.Text = Strings.Confirm;
                // Confirm starts disabled; the host enables it through SetEnableConfirm or
                // EnableConfirmButton.
                _confirmOtpButton.Enabled = false;
            }

            if (_sendAgainButton != null)
            {
                _sendAgainButton.Text = Strings.ApplePay_One_Time_Button_Send_Again;
            }

            SetElementsVisibility(_shouldDisplayFullOtpPage, _isSendAgainButtonVisible, _hintText);
        }

        /// <summary>
        /// Writes the given value into the field and moves the cursor to the start. Assigning Text
        /// raises TextChanged, so once handlers are attached the new value also goes out through
        /// TextFieldTextChanged.
        /// </summary>
        public void ClearOtp(string otp)
        {
            if (_userInput != null)
            {
                _userInput.Text = otp;
                _userInput.SetSelection(0);
            }
        }

        /// <summary>
        /// Focuses the code field and opens the soft keyboard each time the fragment starts, so the
        /// user can type right away.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();

            if (_userInput != null)
            {
                _userInput.RequestFocus();
                KeyboardHelper.ShowSoftKeyboard(Activity, _userInput);
            }
        }

        public void SetEnableConfirm(bool canContinue)
        {
            if (_confirmOtpButton != null)
            {
                _confirmOtpButton.Enabled = canContinue;
            }
        }

        /// <summary>
        /// Records the send-again flag and applies it. On the full page a hidden button is
        /// Invisible and keeps its space; on the short page it is Gone. For example, (true, false)
        /// gives Invisible and (false, true) gives Gone.
        /// </summary>
        void SetSendAgainButtonVisibility(bool shouldDisplayFullOtpPage, bool shouldDisplaySendAgainButton)
        {
            _isSendAgainButtonVisible = shouldDisplaySendAgainButton;
            if (_sendAgainButton != null)
            {
                if (shouldDisplayFullOtpPage)
                {
                    _sendAgainButton.Visibility = shouldDisplaySendAgainButton
                        ? ViewStates.Visible
                        : ViewStates.Invisible;
                }
                else
                {
                    _sendAgainButton.Visibility = ViewStates.Gone;
                }
            }
        }

        public void SetOtpTitle(string title)
        {
            _pageInstructionsText = title;
            if (_pageInstructions != null)
            {
                _pageInstructions.Text = title;
            }
        }

        public void SetOtpDetails(string codeDetails)
        {
            _otpCodeDetailsText = codeDetails;
            if (_otpCodeDetailsTextView != null)
            {
                _otpCodeDetailsTextView.Text = codeDetails;
            }
        }

        /// <summary>
        /// Caches the full-page flag and hint, then shows the details line only on the full page,
        /// delegates the send-again button and sets the field hint.
        /// </summary>
        public void SetElementsVisibility(bool shouldDisplayFullOtpPage, bool shouldDisplaySendAgainButton, string hintText)
        {
            _shouldDisplayFullOtpPage = shouldDisplayFullOtpPage;
            _hintText = hintText;
            
            if (_otpCodeDetailsTextView != null)
            {
                _otpCodeDetailsTextView.Visibility = shouldDisplayFullOtpPage
                    ? ViewStates.Visible
                    : ViewStates.Gone;
            }

            SetSendAgainButtonVisibility(shouldDisplayFullOtpPage, shouldDisplaySendAgainButton);

            if (_userInput != null)
            {
                _userInput.Hint = _hintText;
            }
        }

        /// <summary>
        /// Attaches handlers only to views that were found; UnsubscribeFromViewEvents detaches the
        /// same set.
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_sendAgainButton != null)
            {
                _sendAgainButton.Click += RequestNewOtpClick;
            }

            if (_userInput != null)
            {
                _userInput.TextChanged += UserInputTextChanged;
                _userInput.FocusChange += UserInputFocusChanged;
            }

            if (_confirmOtpButton != null)
            {
                _confirmOtpButton.Click += OnConfirmButtonClicked;
            }
        }

        void OnConfirmButtonClicked(object sender, System.EventArgs e)
        {
            ConfirmButtonPressed?.Invoke(sender, e);
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_sendAgainButton != null)
            {
                _sendAgainButton.Click -= RequestNewOtpClick;
            }

            if (_userInput != null)
            {
                _userInput.TextChanged -= UserInputTextChanged;
                _userInput.FocusChange -= UserInputFocusChanged;
            }

            if (_confirmOtpButton != null)
            {
                _confirmOtpButton.Click -= OnConfirmButtonClicked;
            }
        }

        /// <summary>
        /// Reports only gaining focus; losing focus raises nothing.
        /// </summary>
        void UserInputFocusChanged(object sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                TextFieldFocusChanged?.Invoke(sender, e);
            }
        }

        /// <summary>
        /// A valid code hides the error. An invalid one shows errorText and puts focus and the
        /// keyboard back on the code field so the user can retype.
        /// </summary>
        public void ManageError(bool isOtpValid, string errorText)
        {
            if (isOtpValid)
            {
                RemoveError();
            }
            else
            {
                ShowError(errorText);

                if (_userInput != null)
                {
                    _userInput.RequestFocus();
                    KeyboardHelper.ShowSoftKeyboard(Activity, _userInput);
                }
            }
        }

        /// <summary>
        /// A null errorText shows as empty text, and the field background switches to the error
        /// drawable.
        /// </summary>
        void ShowError(string errorText)
        {
            if (_otpErrorTextView != null)
            {
                _otpErrorTextView.Text = errorText ?? string.Empty;
            }
            _userInput?.SetBackgroundResource(Resource.Drawable.textview_edittext_Error);
            if (_otpErrorTextView != null)
            {
                _otpErrorTextView.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Invisible rather than Gone keeps the error line's space, so the layout does not shift as
        /// errors appear and disappear.
        /// </summary>
        void RemoveError()
        {
            _userInput?.SetBackgroundResource(Resource.Drawable.textfield_format_backgraound);
            if (_otpErrorTextView != null)
            {
                _otpErrorTextView.Visibility = ViewStates.Invisible;
            }
        }

        public void EnableConfirmButton(bool enable)
        {
            if (_confirmOtpButton != null)
            {
                _confirmOtpButton.Enabled = enable;
            }
        }

        /// <summary>
        /// Sends the field's whole current text rather than the change arguments, so listeners get
        /// the full code after each edit.
        /// </summary>
        void UserInputTextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            TextFieldTextChanged?.Invoke(sender, _userInput?.Text);
        }

        void RequestNewOtpClick(object sender, System.EventArgs e)
        {
            SendAgainButtonPressed?.Invoke(sender, e);
        }

        /// <summary>
        /// Applies a new filter only for a positive limit, replacing the field's filters. A zero or
        /// negative value leaves any earlier filter in place but is still stored, so SetupControls
        /// will add none later.
        /// </summary>
        public void SetUserInputMaxLength(int inputMaxLength)
        {
            if (_userInput != null
                && inputMaxLength > 0)
            {
                _userInput.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(inputMaxLength) });
            }

            _inputMaxLength = inputMaxLength;
        }

        /// <summary>
        /// Disposes and nulls the view wrappers so later setter calls skip the views, and resets
        /// the cached texts, length and hint; the visibility flags keep their values.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            _confirmOtpButton?.Dispose();
            _confirmOtpButton = null;
            _pageInstructions?.Dispose();
            _pageInstructions = null;
            _userInput?.Dispose();
            _userInput = null;
            _sendAgainButton?.Dispose();
            _sendAgainButton = null;
            _otpErrorTextView?.Dispose();
            _otpErrorTextView = null;
            _otpCodeDetailsTextView?.Dispose();
            _otpCodeDetailsTextView = null;

            _pageInstructionsText = null;
            _otpCodeDetailsText = null;

            _inputMaxLength = 0;
            _hintText = string.Empty;
        }
    }
}
