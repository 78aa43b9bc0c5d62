/*
 * An Android activity, locked to portrait, that shows a phone number and lets the user confirm or
 * change it, then hosts a one-time-password fragment and finally an "all set" success fragment.
 * The layout holds three regions: a scroll view with the number and its two buttons, an OTP frame
 * and a success frame. Which region is visible follows the view model's PageState and
 * OperationSuccess. The OTP fragment's events switch the screen to success and drive the busy
 * indicator. OperationSuccess is the only state written to the instance bundle. After the activity
 * is recreated, UpdateBindings uses it to show the success screen again rather than the first
 * page.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using AndroidX.AppCompat.Widget;

using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.CardSettings.UserData;
using DradaDor.Core.Modules.UserData;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.UserProfile;
using DradaDor.Droid.Core.Parameters;

using DradaDor.Base;
using DradaDor.Base.ViewModels;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.UserData
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class PhoneNumberPopinActivity : ActivityBase<PhoneNumberPopinViewModel>
    {
        /// <summary>
        /// Tag under which the OTP fragment is committed; InitOtpPage looks it up first so a
        /// fragment the fragment manager restored is reused instead of duplicated.
        /// </summary>
        private const string OtpPhoneNumberFragmentTag = "OtpPhoneNumberFragmentTag";
        /// <summary>
        /// Tag for the success fragment; it is only used when committing, never looked up.
        /// </summary>
        private const string SuccessFragmentTag = "SuccessFragmentTag";

        private TextView _titleTextView = null;
        private TextView _skipButton = null;
        private AppCompatImageButton _closeButton;
        private TextView _phoneNumberInformationTextView;
        private TextView _phoneNumberTextView;
        private AppCompatButton _confirmPhoneNumberButton;
        private AppCompatButton _changePhoneNumberButton;
        private FrameLayout _otpFrameLayout;
        private FrameLayout _allSetFrameLayout;
        /// <summary>
        /// Assigned in InitOtpPage; its events are only wired if it is already set when
        /// SubscribeToViewEvents runs.
        /// </summary>
        private OneTimePasswordViaPhoneFragment _oneTimePasswordViaPhoneFragment;
        private AllSetFragment _successFragment;
        private ScrollView _phoneNumberPopinScrollView;

        protected override int LayoutId => Resource.Layout.phone_number_popin_activity;

        protected override int? LoaderAnimationId => Resource.Id.loader_animation;

        public PhoneNumberPopinActivity()
        {
        }

        /// <summary>
        /// Constructor the Xamarin.Android runtime uses when it wraps an existing Java instance in
        /// a managed peer.
        /// </summary>
        public PhoneNumberPopinActivity(nint handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// The title and skip views are searched inside the toolbar; the close button is searched
        /// on the whole activity but only when a toolbar exists, so without a toolbar all three
        /// stay null and every later use checks for null.
        /// </summary>
        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            if (toolbar != null)
            {
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.Title);
                _skipButton = toolbar.FindViewById<TextView>(Resource.Id.toolBar_button_text);
                _closeButton = FindViewById<AppCompatImageButton>(Resource.Id.closeButton);
            }

            _phoneNumberInformationTextView = FindViewById<TextView>(Resource.Id.phoneNumberInformationTextView);
            _phoneNumberTextView = FindViewById<TextView>(Resource.Id.phoneNumberTextView);
            _confirmPhoneNumberButton = FindViewById<AppCompatButton>(Resource.Id.confirmPhoneNumberButton);
            _changePhoneNumberButton = FindViewById<AppCompatButton>(Resource.Id.changePhoneNumberButton);
            _otpFrameLayout = FindViewById<FrameLayout>(Resource.Id.otp_popin_content_frame);
            _phoneNumberPopinScrollView = FindViewById<ScrollView>(Resource.Id.phoneNumberPopinScrollView);
            _allSetFrameLayout = FindViewById<FrameLayout>(Resource.Id.all_set_popin_content_frame);
        }

        /// <summary>
        /// The success flag is saved under its own property name, which OnRestoreInstanceState
        /// reads back; UpdateBindings then replays the success screen from it.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            if (ViewModel == null || outState == null) return;
            outState.PutBoolean(nameof(ViewModel.OperationSuccess), ViewModel.OperationSuccess);
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);
            if (ViewModel == null || savedInstanceState == null) return;
            // GetBoolean returns false when the key is absent, so a bundle without the flag resets
            // the view model to "not yet succeeded".
            ViewModel.OperationSuccess = savedInstanceState.GetBoolean(nameof(ViewModel.OperationSuccess));
        }

        /// <summary>
        /// A new success fragment is created and swapped into its frame each time the activity
        /// starts, not only on first creation.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            LoadAllSetFragment();
        }

        /// <summary>
        /// Initial state: static texts, close button hidden, and both fragment frames hidden so
        /// only the scroll view with the number shows; the OTP fragment is attached last.
        /// </summary>
        protected override void SetupControls()
        {
            base.SetupControls();
            if (_titleTextView is not null)
            {
                _titleTextView.Text = Strings.User_Profile_Phone_Number;
            }

            if (_skipButton is not null)
            {
                _skipButton.Text = Strings.Skip_Button;
                _skipButton.Clickable = true;
            }

            if (_closeButton is not null)
            {
                _closeButton.Visibility = ViewStates.Gone;
            }

            if (_phoneNumberInformationTextView is not null)
            {
                _phoneNumberInformationTextView.Text = Strings.Phone_Number_PopIn_Description;
            }

            SetPhoneNumber();
            if (_changePhoneNumberButton is not null)
            {
                _changePhoneNumberButton.Text = Strings.Phone_Number_PopIn_Change_Phone_Number;
            }

            if (_confirmPhoneNumberButton is not null)
            {
                _confirmPhoneNumberButton.Text = Strings.Phone_Number_PopIn_Confirm_Phone_Number;
            }

            if (_otpFrameLayout is not null)
            {
                _otpFrameLayout.Visibility = ViewStates.Gone;
            }

            if (_allSetFrameLayout is not null)
            {
                _allSetFrameLayout.Visibility = ViewStates.Gone;
            }

            // Attaching here gives _oneTimePasswordViaPhoneFragment a value before its events can
            // be wired.
            InitOtpPage();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            if (_skipButton is not null)
            {
                _skipButton.Click += OnSkipButtonClicked;
            }

            if (_closeButton is not null)
            {
                _closeButton.Click += OnCloseButtonClicked;
            }

            if (_confirmPhoneNumberButton is not null)
            {
                _confirmPhoneNumberButton.Click += OnConfirmButtonClicked;
            }

            if (_changePhoneNumberButton is not null)
            {
                _changePhoneNumberButton.Click += OnChangePhoneNumberButtonClicked;
            }

            if (_oneTimePasswordViaPhoneFragment is not null)
            {
                _oneTimePasswordViaPhoneFragment.OnIsBusyChanged += OneTimePasswordViewOnIsBusyChanged;
                _oneTimePasswordViaPhoneFragment.OnShowSuccessFragment += OneTimePasswordViaPhoneFragmentOnShowSuccessFragment;
            }

            if (_successFragment is not null)
            {
                _successFragment.NavigationButtonPressed += NavigateToCardListOnButtonClick;
            }

            // Gives the OTP fragment the view model's navigation key; a null view model passes
            // null.
            _oneTimePasswordViaPhoneFragment?.SetEditPhoneNumberSourcePage(ViewModel?.NavigationKey);
        }

        /// <summary>
        /// CommitAllowingStateLoss does not throw when called after the activity state was saved,
        /// but the transaction can then be lost on restore.
        /// </summary>
        private void LoadAllSetFragment()
        {
            _successFragment = new AllSetFragment(Strings.Toolbar_Text_Done_Button, Strings.User_Profile_Edit_Phone_Number_Success_Title, Strings.Phone_Number_PopIn_Success_Description);
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.all_set_popin_content_frame,
                    _successFragment,
                    SuccessFragmentTag)
                .CommitAllowingStateLoss();
        }

        /// <summary>
        /// Switches to the success screen: records success on the view model, hides the keyboard,
        /// swaps the toolbar skip button for the close button, shows the success frame, hides the
        /// OTP frame, then clears the OTP inputs and stops its timer. UpdateBindings also calls it
        /// directly with this as sender.
        /// </summary>
        private void OneTimePasswordViaPhoneFragmentOnShowSuccessFragment(object sender, EventArgs e)
        {
            if (ViewModel is not null)
            {
                ViewModel.OperationSuccess = true;
            }

            KeyboardHelper.HideSoftKeyboard(this);
            if (_skipButton is not null)
            {
                _skipButton.Visibility = ViewStates.Gone;
            }

            if (_closeButton is not null)
            {
                _closeButton.Visibility = ViewStates.Visible;
            }

            if (_allSetFrameLayout is not null)
            {
                _allSetFrameLayout.Visibility = ViewStates.Visible;
            }

            if (_otpFrameLayout is not null)
            {
                _otpFrameLayout.Visibility = ViewStates.Gone;
            }

            _oneTimePasswordViaPhoneFragment?.ClearControls();
            _oneTimePasswordViaPhoneFragment?.StopTimer();
        }

        /// <summary>
        /// Detaches exactly the handlers SubscribeToViewEvents attached, with the same null checks.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_skipButton is not null)
            {
                _skipButton.Click -= OnSkipButtonClicked;
            }

            if (_closeButton is not null)
            {
                _closeButton.Click -= OnCloseButtonClicked;
            }

            if (_confirmPhoneNumberButton is not null)
            {
                _confirmPhoneNumberButton.Click -= OnConfirmButtonClicked;
            }

            if (_changePhoneNumberButton is not null)
            {
                _changePhoneNumberButton.Click -= OnChangePhoneNumberButtonClicked;
            }

            if (_oneTimePasswordViaPhoneFragment is not null)
            {
                _oneTimePasswordViaPhoneFragment.OnIsBusyChanged -= OneTimePasswordViewOnIsBusyChanged;
                _oneTimePasswordViaPhoneFragment.OnShowSuccessFragment -= OneTimePasswordViaPhoneFragmentOnShowSuccessFragment;
            }

            if (_successFragment is not null)
            {
                _successFragment.NavigationButtonPressed -= NavigateToCardListOnButtonClick;
            }
        }

        /// <summary>
        /// After recreation the fragment manager may already hold the OTP fragment under its tag;
        /// that instance is reused, otherwise a new one is created, and either way it is placed in
        /// the OTP frame.
        /// </summary>
        private void InitOtpPage()
        {
            _oneTimePasswordViaPhoneFragment = (OneTimePasswordViaPhoneFragment)SupportFragmentManager.
                    FindFragmentByTag(OtpPhoneNumberFragmentTag) ??
                new OneTimePasswordViaPhoneFragment();

            SupportFragmentManager?.BeginTransaction()
                .Replace(Resource.Id.otp_popin_content_frame,
                    _oneTimePasswordViaPhoneFragment,
                    OtpPhoneNumberFragmentTag)
                .CommitAllowingStateLoss();
        }

        /// <summary>
        /// Forwards the fragment's busy flag to the base busy handling on the UI thread, since that
        /// handling updates views.
        /// </summary>
        private void OneTimePasswordViewOnIsBusyChanged(object sender, bool e)
        {
            RunOnUiThread(() => OnViewModelIsBusyChanged(e));
        }

        /// <summary>
        /// Each click handler starts its async command without awaiting it and routes any failure
        /// to the view model's error handler; with no view model the click does nothing.
        /// </summary>
        private void OnChangePhoneNumberButtonClicked(object sender, EventArgs e)
        {
            ViewModel?.ChangePhoneNumberAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void OnConfirmButtonClicked(object sender, EventArgs e)
        {
            ViewModel?.ConfirmPhoneNumberAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        /// <summary>
        /// Raised by the success fragment's button; it runs the same command as the close button.
        /// </summary>
        private void NavigateToCardListOnButtonClick(object sender, EventArgs e)
        {
            ViewModel?.NavigateToCardListAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel!.ErrorHandler);
        }

        private void OnSkipButtonClicked(object sender, EventArgs e)
        {
            ViewModel?.SkipAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(ViewModel!.ErrorHandler);
        }

        private void OnCloseButtonClicked(object sender, EventArgs e)
        {
            ViewModel?.NavigateToCardListAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(ViewModel!.ErrorHandler);
        }

        /// <summary>
        /// Maps each view model property change to the view it affects; names not listed here are
        /// handled only by the base class.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ViewModel.PhoneNumber):
                    SetPhoneNumber();
                    break;
                case nameof(ViewModel.PageState):
                    // Switches between the number page and the OTP frame.
                    SetContainerView();
                    break;
                case nameof(ViewModel.PageTitle):
                    SetNavigationBar();
                    break;
                // Title is shown in the information text view, replacing the description string
                // set in SetupControls.
                case nameof(ViewModel.Title):
                    if (_phoneNumberInformationTextView is not null)
                    {
                        _phoneNumberInformationTextView.Text = ViewModel?.Title ?? string.Empty;
                    }
                    break;
                // Description is written into the same text view that SetPhoneNumber fills, so
                // whichever update runs last decides what it shows.
                case nameof(ViewModel.Description):
                    if (_phoneNumberTextView is not null)
                    {
                        _phoneNumberTextView.Text = ViewModel?.Description ?? string.Empty;
                    }
                    break;
                case nameof(ViewModel.MainButtonText):
                    if (_confirmPhoneNumberButton is not null)
                    {
                        _confirmPhoneNumberButton.Text = ViewModel?.MainButtonText ?? string.Empty;
                    }
                    break;
                // A blank value hides the change button; a non-blank value only updates its text
                // and leaves its visibility as it is.
                case nameof(ViewModel.SecondaryButtonText):
                    if (_changePhoneNumberButton is not null)
                    {
                        if (string.IsNullOrWhiteSpace(ViewModel?.SecondaryButtonText))
                        {
                            _changePhoneNumberButton.Visibility = ViewStates.Gone;
                        }
                        else
                        {
                            _changePhoneNumberButton.Text = ViewModel.SecondaryButtonText;
                        }
                    }
                    break;
                case nameof(ViewModel.IsSkipAvailable):
                    SetNavigationBar();
                    break;
            }
        }

        /// <summary>
        /// Refreshes the toolbar and the number, then replays a restored success. Setting PageState
        /// to Otp before the handler runs keeps the navigation bar in its OTP form. Because
        /// OperationSuccess is already true, SetContainerView does not send a new OTP request if it
        /// runs for that change.
        /// </summary>
        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            SetNavigationBar();
            SetPhoneNumber();
            if (ViewModel == null) return;
            if (ViewModel.OperationSuccess)
            {
                ViewModel.PageState = EditPhoneNumberView.Otp;
                OneTimePasswordViaPhoneFragmentOnShowSuccessFragment(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// One toolbar text button serves as both back and skip. Example: PageState Otp makes it
        /// visible with the back text. Otherwise IsSkipAvailable true makes it visible with the
        /// skip text, and false hides it. Clicks always run SkipAsyncCommand whatever the text.
        /// With no view model only the default title is set.
        /// </summary>
        private void SetNavigationBar()
        {
            if (ViewModel == null)
            {
                if (_titleTextView is not null)
                {
                    _titleTextView.Text = Strings.User_Profile_Phone_Number;
                }

                return;
            }

            if (_titleTextView is not null)
            {
                _titleTextView.Text = ViewModel.PageTitle;
            }

            if (_skipButton is null) return;

            if (ViewModel.PageState == EditPhoneNumberView.Otp)
            {
                _skipButton.Visibility = ViewStates.Visible;
                _skipButton.Text = Strings.ToolBar_Back_Button_Text;
            }
            else
            {
                if (ViewModel.IsSkipAvailable)
                {
                    _skipButton.Visibility = ViewStates.Visible;
                    _skipButton.Text = Strings.Skip_Button;
                }
                else
                {
                    _skipButton.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// The Otp state shows the OTP frame and hides the number page; every other state does the
        /// reverse and resets the OTP fragment. The navigation bar is refreshed afterwards because
        /// its button depends on PageState.
        /// </summary>
        private void SetContainerView()
        {
            if (ViewModel?.PageState == EditPhoneNumberView.Otp)
            {
                if (_phoneNumberPopinScrollView is not null)
                {
                    _phoneNumberPopinScrollView.Visibility = ViewStates.Gone;
                }

                if (_otpFrameLayout is not null)
                {
                    _otpFrameLayout.Visibility = ViewStates.Visible;
                }

                // A new code is requested only while the operation has not succeeded, so returning
                // to the Otp state after success does not send another OTP. The fragment gets
                // focus, the number and the code input type before the request is sent.
                if (ViewModel?.OperationSuccess == false && _oneTimePasswordViaPhoneFragment is not null)
                {
                    _oneTimePasswordViaPhoneFragment.RequestFocus();
                    _oneTimePasswordViaPhoneFragment.SetPhoneNumber(ViewModel.PhoneNumber);
                    _oneTimePasswordViaPhoneFragment.SetOtpCodeTextType();
                    _oneTimePasswordViaPhoneFragment.SendOtpRequest();
                }
            }
            else
            {
                if (_phoneNumberPopinScrollView is not null)
                {
                    _phoneNumberPopinScrollView.Visibility = ViewStates.Visible;
                }
                // Leaving the OTP state hides the keyboard that code entry may have opened.
                KeyboardHelper.HideSoftKeyboard(this);
                if (_otpFrameLayout is not null)
                {
                    _otpFrameLayout.Visibility = ViewStates.Gone;
                }

                // Clears the entered code and stops the OTP timer so nothing keeps running while
                // the frame is hidden.
                _oneTimePasswordViaPhoneFragment?.ClearControls();
                _oneTimePasswordViaPhoneFragment?.StopTimer();
            }

            SetNavigationBar();
        }

        /// <summary>
        /// A blank or missing number leaves the text view's current content unchanged.
        /// </summary>
        private void SetPhoneNumber()
        {
            if (string.IsNullOrWhiteSpace(ViewModel?.PhoneNumber)) return;
            if (_phoneNumberTextView is not null)
            {
                _phoneNumberTextView.Text = ViewModel.PhoneNumber;
            }
        }

        /// <summary>
        /// Navigation to EditPhoneNumberActivity writes its intent extras through a dedicated
        /// writer; every other target uses the base writer.
        /// </summary>
        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            if (activity == typeof(EditPhoneNumberActivity))
            {
                return new EditPhoneNumberParameterWriter(intent);
            }
            return base.GetParameterWriterFor(activity, intent);
        }

        /// <summary>
        /// Back is handled only when the view model allows skipping; otherwise, and when there is
        /// no view model, the press is consumed and the activity stays.
        /// </summary>
        public override void OnBackPressed()
        {
            if (ViewModel != null)
            {
                if (ViewModel.IsSkipAvailable)
                {
                    base.OnBackPressed();
                }
            }
        }

        /// <summary>
        /// Disposes the managed wrappers for the views and fragments and nulls each field, so any
        /// later access finds null rather than a disposed object.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _titleTextView?.Dispose();
            _titleTextView = null;
            _skipButton?.Dispose();
            _skipButton = null;
            _closeButton?.Dispose();
            _closeButton = null;
            _phoneNumberInformationTextView?.Dispose();
            _phoneNumberInformationTextView = null;
            _phoneNumberTextView?.Dispose();
            _phoneNumberTextView = null;
            _confirmPhoneNumberButton?.Dispose();
            _confirmPhoneNumberButton = null;
            _changePhoneNumberButton?.Dispose();
            _changePhoneNumberButton = null;
            _oneTimePasswordViaPhoneFragment?.Dispose();
            _oneTimePasswordViaPhoneFragment = null;
            _otpFrameLayout?.Dispose();
            _otpFrameLayout = null;
            _phoneNumberPopinScrollView?.Dispose();
            _phoneNumberPopinScrollView = null;
            _allSetFrameLayout?.Dispose();
            _allSetFrameLayout = null;
            _successFragment?.Dispose();
            _successFragment = null;
        }
    }
}
