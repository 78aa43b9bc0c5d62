/*
 * Drives a portrait contact form whose state lives in a ContactUsFormViewModel. It looks up the
 * views, fills them with localized text, and forwards clicks and phone-number edits to the view
 * model's commands and properties. Changes come back through OnViewModelPropertyChanged, which
 * maps each property name to a setter that updates one control. Results from the modal pages
 * (country prefix, message, contact reason) return through OnActivityResult, where the view
 * model's NavigatingFromPage picks the reader that decodes the returned Intent. Handlers attached
 * in SubscribeToViewEvents are detached one for one in UnsubscribeFromViewEvents, and Cleanup
 * disposes and clears every control field.
 */
using System;
using System.Reactive.Disposables;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Text.Method;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.MorePage.ContactForm;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.CreateAccount;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Core.UserData;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using static DradaDor.Core.Modules.MorePage.ContactForm.ContactUsModalPage;

namespace DradaDor.Droid.Core.MorePage.ContactForm
{
    /// <summary>
    /// Locked to portrait. The generic argument ties the activity to ContactUsFormViewModel, which
    /// is read through ViewModel everywhere below.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ContactUsFormActivity : ActivityBase<ContactUsFormViewModel>
    {
        /// <summary>
        /// Tag under which the success fragment is registered. SetupControls looks it up first, so
        /// a fragment the FragmentManager has already restored is reused instead of a second one
        /// being created.
        /// </summary>
        private const string ContactUsSuccessFragment = "ContactUsSuccessFragmentTag";

        private TextView? _pageTitleTextView;
        private TextView? _titleTextView;
        private TextView? _descriptionTextView;

        /// <summary>
        /// Both of these are tappable rows rather than editable text. A tap opens a separate page,
        /// and the chosen reason or typed message is pushed back in through SetContentText.
        /// </summary>
        private ButtonWithFloatingHintAndArrow? _reasonSelectionView;
        private ButtonWithFloatingHintAndArrow? _messageTextView;

        private AppCompatButton? _sendButton;
        private TextView? _faqTextView;

        private AppCompatButton? _callButton;
        private AppCompatButton? _sendMailButton;

        /// <summary>
        /// The number is typed here, while the prefix shown in the country code view is chosen on a
        /// separate selection page.
        /// </summary>
        private TextFieldWithFloatingHint? _phoneNumberTextField;
        private CountryCodeView? _countryCodeView;

        private AppCompatImageButton? _closeButton;

        /// <summary>
        /// Container that hosts the success fragment. ShowSuccessPage makes it visible once the
        /// view model signals success.
        /// </summary>
        private View? _contactUsSuccessView;
        private AllSetFragment? _successFragment;
        /// <summary>
        /// Holds the view model's InvalidMessage. It is Gone whenever that message is empty.
        /// </summary>
        private TextView? _phoneNumberErrorMessageTextView;

        protected override int LayoutId => Resource.Layout.activity_contact_us_form;

        /// <summary>
        /// Id of the animated loader view, exposed to the base activity.
        /// </summary>
        protected override int? LoaderAnimationId => Resource.Id.contactUsAnimatedLoader;

        public ContactUsFormActivity()
        {
        }

        /// <summary>
        /// Constructor the Xamarin runtime uses when it wraps an existing Java object. It only
        /// passes the handle to the base.
        /// </summary>
        public ContactUsFormActivity(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        /// <summary>
        /// Resolves every control once. All later methods null-check these fields, so a view
        /// missing from the layout is skipped rather than causing a crash.
        /// </summary>
        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.contactUsToolbar);

            // The close button and page title live inside the toolbar and are searched only within
            // it. Without the toolbar both fields stay null.
            if (toolbar != null)
            {
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.imageButton);
                _pageTitleTextView = toolbar.FindViewById<TextView>(Resource.Id.pageTitleLabel);
            }

            _titleTextView = FindViewById<TextView>(Resource.Id.contactUsTitleTextView);
            _descriptionTextView = FindViewById<TextView>(Resource.Id.contactUsDescriptionTextView);
            _reasonSelectionView = FindViewById<ButtonWithFloatingHintAndArrow>(Resource.Id.reasonActionTextField);
            _phoneNumberTextField = FindViewById<TextFieldWithFloatingHint>(Resource.Id.contactUsPhoneInputTextField);
            _countryCodeView = FindViewById<CountryCodeView>(Resource.Id.contactUsCountryCodeView);
            _messageTextView = FindViewById<ButtonWithFloatingHintAndArrow>(Resource.Id.messageActionTextField);
            _sendButton = FindViewById<AppCompatButton>(Resource.Id.contactUsSendButton);
            _faqTextView = FindViewById<TextView>(Resource.Id.contactUsFaqTextView);
            _callButton = FindViewById<AppCompatButton>(Resource.Id.contactUsCallCenterButton);
            _sendMailButton = FindViewById<AppCompatButton>(Resource.Id.contactUsSendEmailButton);
            _contactUsSuccessView = FindViewById<View>(Resource.Id.contactUsSuccessContainer);
            _phoneNumberErrorMessageTextView = FindViewById<TextView>(Resource.Id.contactUsPhoneErrorMessageTextView);
        }

        /// <summary>
        /// Re-applies the view model's phone number on every resume, for example after returning
        /// from a modal page, so the field matches the view model's value.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            if (ViewModel != null)
            {
                SetPhoneNumber(ViewModel.PhoneNumber);
            }
        }

        /// <summary>
        /// Sets the initial static state: localized labels and hints, a hidden error label and a
        /// disabled send button. The send button stays disabled until an IsDataValid or
        /// InvalidMessage change enables it.
        /// </summary>
        protected override void SetupControls()
        {
            base.SetupControls();

            if (_pageTitleTextView != null)
            {
                _pageTitleTextView.Text = Strings.More_Text_ContactUs;
            }

            if (_titleTextView != null)
            {
                _titleTextView.Text = Strings.Have_Any_Question;
            }

            if (_descriptionTextView != null)
            {
                _descriptionTextView.Text = Strings.Contact_Us_Welcome_Message;
            }

            if (_reasonSelectionView != null)
            {
                _reasonSelectionView.SetHintText(Strings.Subject);
                _reasonSelectionView.SetHintTextColor(Resource.Color.Dark);
            }

            if (_countryCodeView != null)
            {
                _countryCodeView.SetLayoutResource(Resource.Layout.compound_country_code_view);
            }

            if (_phoneNumberTextField != null)
            {
                // Configures the phone field for a numeric keyboard whose action key is Done.
                _phoneNumberTextField.SubscribeToViewEvents();
                _phoneNumberTextField.SetTextInputLayout(Strings.User_Profile_Phone_Number);
                _phoneNumberTextField.SetInputType(InputTypes.ClassNumber);
                _phoneNumberTextField.SetImeOptions(ImeAction.Done);
                _phoneNumberTextField.SetHintTextColor(Resource.Color.Dark);
            }

            SetFaqText();

            if (_messageTextView != null)
            {
                _messageTextView.SetHintText(Strings.Type_Your_Message);
                _messageTextView.SetHintTextColor(Resource.Color.Dark);
                // The message preview shows up to six lines.
                _messageTextView.SetNoOfLinesForContentTextView(6);
            }

            if (_phoneNumberErrorMessageTextView != null)
            {
                _phoneNumberErrorMessageTextView.Text = string.Empty;
                _phoneNumberErrorMessageTextView.Visibility = ViewStates.Gone;
            }

            if (_sendButton != null)
            {
                _sendButton.Text = Strings.Send;
                _sendButton.Enabled = false;
            }

            if (_callButton != null)
            {
                _callButton.Text = Strings.Call;
            }

            if (_sendMailButton != null)
            {
                _sendMailButton.Text = Strings.Send_An_Email;
            }

            // Reuses the fragment found by tag, or builds a new one with OK, title and message
            // texts. Together with Replace using the same tag, this keeps at most one success
            // fragment in the container.
            _successFragment = (AllSetFragment?)SupportFragmentManager.FindFragmentByTag(ContactUsSuccessFragment)
                ?? new AllSetFragment(
                    Strings.Common_Button_Ok,
                    Strings.You_Are_All_Set,
                    Strings.Contact_Us_Success_Message);

            // CommitAllowingStateLoss lets the transaction run even if the activity state has
            // already been saved. In that case the transaction may not survive a later restore.
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.contactUsSuccessContainer, _successFragment, ContactUsSuccessFragment)
                .CommitAllowingStateLoss();
        }

        /// <summary>
        /// Builds the FAQ sentence with the FAQ phrase styled and clickable. The phrase's position
        /// is taken from the "{0}" placeholder in the unformatted template. That position matches
        /// the formatted text only when nothing before the placeholder changes length during
        /// formatting. For example, a template of "See our {0} page." with "FAQ" gives start 8 and
        /// end 11, which covers "FAQ" in "See our FAQ page.".
        /// </summary>
        public void SetFaqText()
        {
            if (_faqTextView == null)
            {
                return;
            }

            var message = Strings.Contact_Us_More_Information_Message;
            var faqText = Strings.Frequently_Asked_Question;

            var start = message.IndexOf("{0}", StringComparison.Ordinal);
            var formatted = string.Format(message, faqText);
            var strLength = faqText.Length;
            var end = start + strLength;

            // A template without "{0}" yields start -1. The method then returns and the text view
            // keeps whatever text it already had.
            if (start < 0 || end < 0 || start > end)
            {
                return;
            }

            var spannableAll = new SpannableString(formatted);

            // Set style on selected text (FAQ)
            spannableAll.SetSpan(
                new CustomTypefaceSpan(_faqTextView!.Context!.UbuntuMedium()),
                start,
                end,
                SpanTypes.ExclusiveExclusive);
            spannableAll.SetSpan(
                new StyleSpan(TypefaceStyle.Italic),
                start,
                end,
                SpanTypes.ExclusiveExclusive);
            spannableAll.SetSpan(
                new UnderlineSpan(),
                start,
                end,
                SpanTypes.ExclusiveExclusive);

            // Set click for the hyperlinked text
            spannableAll.SetSpan(
                new TextClickSpan(OnFaqLinkClicked),
                start,
                end,
                SpanTypes.ExclusiveExclusive);

            _faqTextView.SetText(spannableAll, TextView.BufferType.Spannable);
            // The click span only receives taps when the text view uses LinkMovementMethod.
            _faqTextView.MovementMethod = LinkMovementMethod.Instance;
        }

        /// <summary>
        /// Routes each view model property change to the matching control update. Names not listed
        /// here are ignored after the base class has handled them.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ViewModel.SelectedReason):
                    SetSelectedReason(ViewModel?.SelectedReason);
                    break;
                case nameof(ViewModel.MessageBody):
                    SetMessageBody(ViewModel?.MessageBody);
                    break;
                case nameof(ViewModel.MessageHint):
                    SetMessageHint(ViewModel?.MessageHint);
                    break;
                case nameof(ViewModel.PrefixNumber):
                    // A null prefix becomes an empty string and a missing Country becomes its
                    // default value before the country code view is updated.
                    SetPhoneNumberPrefixEditable(ViewModel?.PrefixNumber ?? string.Empty, ViewModel?.Country ?? default);
                    break;
                case nameof(ViewModel.IsCallVisible):
                    SetCallButtonVisibility(ViewModel!.IsCallVisible);
                    break;
                case nameof(ViewModel.IsSendEmailVisible):
                    SetSendEmailButtonVisibility(ViewModel!.IsSendEmailVisible);
                    break;
                case nameof(ViewModel.IsDataValid):
                    SetSendButtonEnabled(ViewModel!.IsDataValid);
                    break;
                // A validation message can change validity at the same time, so the send button
                // state is re-applied along with the error label.
                case nameof(ViewModel.InvalidMessage):
                    SetPhoneNumberErrorTextView();
                    SetSendButtonEnabled(ViewModel!.IsDataValid);
                    break;
                case "ShouldDisplaySuccessPage": // the view model's private, set-only flag
                    // The flag's value is never read. Raising the name alone shows the success
                    // page.
                    ShowSuccessPage();
                    break;
            }
        }

        /// <summary>
        /// Sends the same message to the standalone label and to the field's own validation text. A
        /// null or empty message hides the label.
        /// </summary>
        private void SetPhoneNumberErrorTextView()
        {
            var errorMessage = ViewModel?.InvalidMessage ?? string.Empty;
            if (_phoneNumberErrorMessageTextView != null)
            {
                _phoneNumberErrorMessageTextView.Text = errorMessage;
                _phoneNumberErrorMessageTextView.Visibility = string.IsNullOrEmpty(errorMessage)
                    ? ViewStates.Gone
                    : ViewStates.Visible;
            }

            _phoneNumberTextField?.SetValidationErrorText(errorMessage);
        }

        private void SetPhoneNumber(string phoneNumber)
        {
            if (_phoneNumberTextField != null)
            {
                // A null number is written as an empty string.
                _phoneNumberTextField.SetEditText(phoneNumber ?? string.Empty);
            }
        }

        private void SetSendButtonEnabled(bool isDataValid)
        {
            if (_sendButton != null)
            {
                _sendButton.Enabled = isDataValid;
            }
        }

        private void SetCallButtonVisibility(bool isCallVisible)
        {
            if (_callButton != null)
            {
                _callButton.Visibility = isCallVisible ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        private void SetSendEmailButtonVisibility(bool isSendEmailVisible)
        {
            if (_sendMailButton != null)
            {
                _sendMailButton.Visibility = isSendEmailVisible ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        private void SetMessageBody(string? messageBody)
        {
            if (_messageTextView != null)
            {
                _messageTextView.SetContentText(messageBody ?? string.Empty);
            }
        }

        private void SetMessageHint(string? messageHint)
        {
            if (_messageTextView != null)
            {
                _messageTextView.SetHintText(messageHint ?? string.Empty);
            }
        }

        private void SetSelectedReason(string? selectedReason)
        {
            if (_reasonSelectionView != null)
            {
                // Passes the reason through as is, including null.
                _reasonSelectionView.SetContentText(selectedReason);
            }
        }

        /// <summary>
        /// Re-enables the country code view each time the prefix changes, then shows the prefix
        /// together with its country.
        /// </summary>
        public void SetPhoneNumberPrefixEditable(string prefixNumber, Country country)
        {
            if (_countryCodeView != null)
            {
                _countryCodeView.Enabled = true;
                _countryCodeView.SetDisplayableComponents(true, prefixNumber ?? string.Empty, country);
            }
        }

        /// <summary>
        /// Every handler attached here has a matching detach in UnsubscribeFromViewEvents, and both
        /// methods must stay in step. The success fragment is subscribed only if SetupControls has
        /// already assigned it.
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_sendButton != null)
            {
                _sendButton.Click += OnSendButtonClicked;
            }

            if (_callButton != null)
            {
                _callButton.Click += OnCallButtonClicked;
            }

            if (_sendMailButton != null)
            {
                _sendMailButton.Click += OnSendEmailButtonClicked;
            }

            if (_reasonSelectionView != null)
            {
                _reasonSelectionView.Click += OnReasonTextFieldClicked;
            }

            if (_messageTextView != null)
            {
                _messageTextView.Click += OnMessageTextFieldClicked;
            }

            if (_phoneNumberTextField != null)
            {
                _phoneNumberTextField.OnFieldEditTextFocusChanged += PhoneNumberTextFieldFocusChanged;
                _phoneNumberTextField.FieldTextChanged += PhoneNumberTextFieldOnTextChanged;
                _phoneNumberTextField.OnFieldEditTextClicked += PhoneNumberTextFieldOnOnFieldEditTextClicked;
            }

            if (_countryCodeView != null)
            {
                _countryCodeView.Click += CountryCodeViewOnClick;
            }

            if (_closeButton != null)
            {
                _closeButton.Click += OnCloseButtonClicked;
            }

            if (_successFragment != null)
            {
                // The success page's button reuses the close handler, so it closes the form the
                // same way the toolbar button does.
                _successFragment.NavigationButtonPressed += OnCloseButtonClicked;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_sendButton != null)
            {
                _sendButton.Click -= OnSendButtonClicked;
            }

            if (_callButton != null)
            {
                _callButton.Click -= OnCallButtonClicked;
            }

            if (_sendMailButton != null)
            {
                _sendMailButton.Click -= OnSendEmailButtonClicked;
            }

            if (_reasonSelectionView != null)
            {
                _reasonSelectionView.Click -= OnReasonTextFieldClicked;
            }

            if (_messageTextView != null)
            {
                _messageTextView.Click -= OnMessageTextFieldClicked;
            }

            if (_phoneNumberTextField != null)
            {
                _phoneNumberTextField.OnFieldEditTextFocusChanged -= PhoneNumberTextFieldFocusChanged;
                _phoneNumberTextField.FieldTextChanged -= PhoneNumberTextFieldOnTextChanged;
                _phoneNumberTextField.OnFieldEditTextClicked -= PhoneNumberTextFieldOnOnFieldEditTextClicked;
            }

            if (_countryCodeView != null)
            {
                _countryCodeView.Click -= CountryCodeViewOnClick;
            }

            if (_closeButton != null)
            {
                _closeButton.Click -= OnCloseButtonClicked;
            }

            if (_successFragment != null)
            {
                _successFragment.NavigationButtonPressed -= OnCloseButtonClicked;
            }
        }

        /// <summary>
        /// Tapping the phone field clears the view model's indicators, even when the field already
        /// has focus.
        /// </summary>
        private void PhoneNumberTextFieldOnOnFieldEditTextClicked(object? sender, EventArgs e)
        {
            ViewModel?.ResetIndicators();
        }

        /// <summary>
        /// Acts only when the field gains focus; losing focus does nothing. It clears the field's
        /// error text and indicators as well as the view model's.
        /// </summary>
        private void PhoneNumberTextFieldFocusChanged(object? sender, View.FocusChangeEventArgs? e)
        {
            if (e == null || !e.HasFocus)
            {
                return;
            }

            _phoneNumberTextField?.SetValidationErrorText(string.Empty);
            _phoneNumberTextField?.ResetIndicators();
            ViewModel?.ResetIndicators();
        }

        /// <summary>
        /// If ViewModel or the command is null, the null-conditional chain stops there and nothing
        /// runs, FireAndForgetSafeAsync included. Otherwise the command's task is not awaited, and
        /// ViewModel.ErrorHandler is passed along with it.
        /// </summary>
        private void OnCloseButtonClicked(object? sender, EventArgs e)
        {
            ViewModel?.CloseAsyncCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// Clears phone focus before opening the message page, so the field does not keep focus
        /// while another page is shown.
        /// </summary>
        private void OnMessageTextFieldClicked(object? sender, EventArgs e)
        {
            ResetPhoneNumberFocus();

            ViewModel?.NavigateToMessageAsyncCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void OnReasonTextFieldClicked(object? sender, EventArgs e)
        {
            ResetPhoneNumberFocus();

            ViewModel?.NavigateToSelectReasonAsyncCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// Also hides the soft keyboard before the email command starts.
        /// </summary>
        private void OnSendEmailButtonClicked(object? sender, EventArgs e)
        {
            ResetPhoneNumberFocus();

            this.HideSoftKeyboard();

            ViewModel?.SendEmailAsyncCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// Invoked by the click span set in SetFaqText.
        /// </summary>
        private void OnFaqLinkClicked()
        {
            ResetPhoneNumberFocus();

            ViewModel?.NavigateToFaqAsyncCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void OnCallButtonClicked(object? sender, EventArgs e)
        {
            ResetPhoneNumberFocus();

            ViewModel?.CallAsyncCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// Unlike the other action handlers, this one leaves focus and the keyboard as they are.
        /// </summary>
        private void OnSendButtonClicked(object? sender, EventArgs? e)
        {
            ViewModel?.SendAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void CountryCodeViewOnClick(object? sender, EventArgs? e)
        {
            ResetPhoneNumberFocus();

            ViewModel?.NavigateToCountryPrefixSelectionAsyncCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// Copies each edit into ViewModel.PhoneNumber and clears the indicators. A null text
        /// becomes an empty string.
        /// </summary>
        private void PhoneNumberTextFieldOnTextChanged(object? sender, Android.Text.TextChangedEventArgs? e)
        {
            if (ViewModel != null)
            {
                ViewModel.PhoneNumber = e?.Text?.ToString() ?? string.Empty;
                ViewModel.ResetIndicators();
            }
        }

        /// <summary>
        /// Request and result codes are not inspected. A null Intent, null extras and empty extras
        /// all return early. Otherwise the page recorded in NavigatingFromPage chooses the reader.
        /// For any other page value the reader stays null and is still passed to
        /// OnModalResultAsync.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent? data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (data?.Extras?.IsEmpty ?? true)
            {
                return;
            }

            if (ViewModel == null)
            {
                return;
            }

            IParameterReader? parameterReader = null;

            switch (ViewModel.NavigatingFromPage)
            {
                case ContactUsModalPage.CountrySelection:
                    parameterReader = GetParameterReaderForCountrySelection(data);
                    break;
                case ContactUsModalPage.Message:
                    parameterReader = GetParameterReaderForMessage(data);
                    break;
                case ContactUsModalPage.ContactReason:
                    parameterReader = GetParameterReaderForContactReason(data);
                    break;
            }

            ViewModel.OnModalResultAsync(parameterReader)
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// Each of these factories wraps the returned Intent in the reader that matches its page.
        /// </summary>
        private static IParameterReader GetParameterReaderForCountrySelection(Intent data)
        {
            return new CountryPrefixSelectionResultReader(data);
        }

        private static IParameterReader GetParameterReaderForMessage(Intent data)
        {
            return new ContactUsMessageParameterReader(data);
        }

        private static IParameterReader GetParameterReaderForContactReason(Intent data)
        {
            return new ContactReasonParameterReader(data);
        }

        /// <summary>
        /// Supplies writers that put outgoing parameters into the Intent for the country prefix and
        /// message activities. Any other activity type, or null, falls back to the base
        /// implementation.
        /// </summary>
        protected override IParameterWriter? GetParameterWriterFor(Type? activity, Intent intent)
        {
            if (activity == typeof(CountryPrefixSelectionActivity))
            {
                return new CountryPrefixResultWriter(intent);
            }

            if (activity == typeof(ContactUsMessageActivity))
            {
                return new ContactUsMessageParameterWriter(intent);
            }

            return base.GetParameterWriterFor(activity, intent);
        }

        /// <summary>
        /// Clears the edit text's focus, then the field's own focus if it still has it, and finally
        /// asks the title to take focus. This moves focus away from the phone input.
        /// </summary>
        private void ResetPhoneNumberFocus()
        {
            _phoneNumberTextField?.ClearEditTextFocus();

            if (_phoneNumberTextField != null && _phoneNumberTextField.HasFocus)
            {
                _phoneNumberTextField.ClearFocus();
            }

            _titleTextView?.RequestFocus();
        }

        /// <summary>
        /// Hides the keyboard before revealing the container. The success fragment was already
        /// placed inside it by SetupControls.
        /// </summary>
        private void ShowSuccessPage()
        {
            this.HideSoftKeyboard();

            if (_contactUsSuccessView != null)
            {
                _contactUsSuccessView.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Disposes each control wrapper and sets its field to null, so any later null-checked
        /// access skips it. base.Cleanup runs last, after all the fields are released.
        /// </summary>
        protected override void Cleanup()
        {
            _pageTitleTextView!.Dispose();
            _pageTitleTextView = null;

            _titleTextView!.Dispose();
            _titleTextView = null;

            _descriptionTextView!.Dispose();
            _descriptionTextView = null;

            _reasonSelectionView!.Dispose();
            _reasonSelectionView = null;

            _phoneNumberTextField?.Dispose();
            _phoneNumberTextField = null;

            _countryCodeView?.Dispose();
            _countryCodeView = null;

            _messageTextView!.Dispose();
            _messageTextView = null;

            _sendButton!.Dispose();
            _sendButton = null;

            _faqTextView!.Dispose();
            _faqTextView = null;

            _callButton!.Dispose();
            _callButton = null;

            _sendMailButton!.Dispose();
            _sendMailButton = null;

            _closeButton?.Dispose();
            _closeButton = null;

            _contactUsSuccessView?.Dispose();
            _contactUsSuccessView = null;

            _successFragment?.Dispose();
            _successFragment = null;

            _phoneNumberErrorMessageTextView?.Dispose();
            _phoneNumberErrorMessageTextView = null;

            base.Cleanup();
        }
    }
}
