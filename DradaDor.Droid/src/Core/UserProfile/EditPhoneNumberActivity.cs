/*
 * Runs a phone-number edit flow as three stacked panes: number entry, one-time-password check and
 * a success screen, each hosted in its own FrameLayout whose visibility the activity switches.
 * Fragment events feed the view model, through the typed number, the confirm command and the
 * country-prefix selection. View-model property changes come back through
 * OnViewModelPropertyChanged to refresh the fragments and the confirm button. ContainerView picks
 * the Number or Otp pane. The OTP fragment's success event sets OperationSuccess, which is saved
 * in instance state so that a recreated activity reopens on the success pane. Every event handler
 * hooked in SubscribeToViewEvents is unhooked in UnsubscribeFromViewEvents.
 */
using System;
using Android.App;
using Android.OS;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.CreateAccount;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Core.UserData;
using DradaDor.Droid.Helpers;
using DradaDor.Base.Services.Countries;
using DradaDor.Localization;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Core.Modules.CardSettings.UserData;

namespace DradaDor.Droid.Core.UserProfile
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class EditPhoneNumberActivity : ActivityBaseWithRetry<EditPhoneNumberViewModel>
	{
	    /// <summary>
	    /// Public intent-extra key names. The class body declares them but does not read them
	    /// itself.
	    /// </summary>
	    public static String PhoneNumberExtra = "PhoneNumberExtra";
		public static String IsMandatoryExtra = "IsMandatoryExtra";
        public static String DoesNeedVerificationExtra = "DoesNeedVerificationExtra";
        public static string EditPhoneNumberSourcePageResultExtra = "EditPhoneNumberSourcePageResultExtra";
		
	    /// <summary>
	    /// Fragment tags let FindFragmentByTag pick up an instance the fragment manager already
	    /// holds after recreation, instead of adding a duplicate. The success tag is only passed to
	    /// Replace and is never looked up.
	    /// </summary>
	    private const String PhoneNumberFragmentTag = "PhoneNumberFragmentTag";
        private const String OtpPhoneNumberFragmentTag = "OtpPhoneNumberFragmentTag";
        private const String SuccessFragmentTag = "SuccessFragmentTag";

        public EditPhoneNumberActivity()
        {
        }

        /// <summary>
        /// Constructor the Xamarin.Android runtime uses when it wraps an existing Java instance of
        /// the activity.
        /// </summary>
        protected EditPhoneNumberActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

		#region ActivityBase implementation

        /// <summary>
        /// The layout, plus the view ids the base class uses for its loader and generic-error
        /// views.
        /// </summary>
        protected override Int32 LayoutId => Resource.Layout.edit_phone_number_layout;
        protected override int? LoaderAnimationId => Resource.Id.include_loader_icon;
        protected override int? ErrorViewId => Resource.Id.include_non_tech_generic_error;


        /// <summary>
        /// Only OperationSuccess is persisted. It is stored under the property name as its key, and
        /// OnRestoreInstanceState reads it back with the same key.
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

            // GetBoolean returns false when the key is absent. UpdateBindings reads this flag to
            // decide whether to jump straight to the success pane.
            ViewModel.OperationSuccess =
                savedInstanceState.GetBoolean(nameof(ViewModel.OperationSuccess));
        }

        /// <summary>
        /// Runs on every start, so the phone fragment is re-resolved by tag and a new
        /// AllSetFragment replaces whatever sat in the success frame each time.
        /// </summary>
        protected override void OnStart()
	    {
	        base.OnStart();
	        InitPhoneNumberFragment();
            LoadAllSetFragment();
        }

	    protected override void FindControls()
	    {
	        base.FindControls();

	        // The back button and title are searched only inside the toolbar. Without a toolbar
	        // both stay null, and every later use checks for that.
	        var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
	        if (toolbar != null)
	        {
	            _backButton = toolbar.FindViewById<AndroidX.AppCompat.Widget.AppCompatImageButton>(Resource.Id.backButton);
	            _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.titleTextView);
            }

            _phoneNumberRelativeLayout  = FindViewById<RelativeLayout>(Resource.Id.phoneNumberRelativeLayout);
	        _confirmButton = FindViewById<AndroidX.AppCompat.Widget.AppCompatButton>(Resource.Id.confirmButton);

            _phoneNumberFrameLayout = FindViewById<FrameLayout>(Resource.Id.phoneNumberFrameLayout);
            _otpFrameLayout = FindViewById<FrameLayout>(Resource.Id.otpFrameLayout);
            _allSetFrameLayout = FindViewById<FrameLayout>(Resource.Id.allSetFrameLayout);
        }

	    protected override void SubscribeToViewEvents()
	    {
	        base.SubscribeToViewEvents();

	        if (_backButton != null)
	            _backButton.Click += OnClosePressed;

	        if (_confirmButton != null)
	            _confirmButton.Click += OnConfirmButtonPressed;

	        // Fragment events are hooked only when the fragment instance already exists at the
	        // moment this method runs.
	        if (_phoneNumberFragment != null)
	        {
	            _phoneNumberFragment.PhoneNumberTextChanged += PhoneNumberFragmentOnPhoneNumberTextChanged;
	            _phoneNumberFragment.CountryCodeViewClicked += PhoneNumberFragmentOnCountryCodeViewClicked;
	            _phoneNumberFragment.PhoneNumberTitleTextClicked += LegalDisclaimerInfoClicked;
            }

            if (_oneTimePasswordViaPhoneFragment != null)
            {
                _oneTimePasswordViaPhoneFragment.OnIsBusyChanged += OneTimePasswordViewOnIsBusyChanged;
                _oneTimePasswordViaPhoneFragment.OnShowSuccessFragment += OneTimePasswordViaPhoneFragmentOnShowSuccessFragment;
            }

            if (_successFragment != null)
            {
                _successFragment.NavigationButtonPressed += NavigateToCardListOnButtonClick;
            }

            // Hands the view model's source page to the OTP fragment, or null when there is no
            // view model.
            _oneTimePasswordViaPhoneFragment?.SetEditPhoneNumberSourcePage(ViewModel?.SourcePage);
        }

        private void LegalDisclaimerInfoClicked(object sender, EventArgs e)
        {
            // Hides the keyboard before the disclaimer command runs. The command's task is not
            // awaited, and its errors are passed to the view model's ErrorHandler.
            KeyboardHelper.HideSoftKeyboard(this);

            ViewModel?.DisplayLegalDisclaimerAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void LoadAllSetFragment()
        {
            // Builds a new success fragment from localized done-button, title and description
            // strings.
            _successFragment = new AllSetFragment(Strings.Toolbar_Text_Done_Button, Strings.User_Profile_Edit_Phone_Number_Success_Title,Strings.Phone_Number_PopIn_Success_Description);                 

            // CommitAllowingStateLoss permits the commit even after state has been saved, at the
            // cost that this transaction can be lost if the activity is later restored.
            SupportFragmentManager
                .BeginTransaction()
                .Replace(Resource.Id.allSetFrameLayout, _successFragment, SuccessFragmentTag)
                .CommitAllowingStateLoss();
        }

        /// <summary>
        /// Called both by the OTP fragment on success and by UpdateBindings after a restore. It
        /// sets the flag first so that a later OnSaveInstanceState keeps it. It then shows the
        /// success pane over the OTP pane and resets the OTP fragment's input and timer.
        /// </summary>
        private void OneTimePasswordViaPhoneFragmentOnShowSuccessFragment(object sender, EventArgs e)
        {
            if (ViewModel != null)
            {
                ViewModel.OperationSuccess = true;
            }
           
            KeyboardHelper.HideSoftKeyboard(this);

            if (_allSetFrameLayout != null)
                _allSetFrameLayout.Visibility = ViewStates.Visible;

            if (_otpFrameLayout != null)
                _otpFrameLayout.Visibility = ViewStates.Gone;

            _oneTimePasswordViaPhoneFragment?.ClearControls();
            _oneTimePasswordViaPhoneFragment?.StopTimer();
        }

        private void NavigateToCardListOnButtonClick(object sender, EventArgs e)
        {
            ViewModel?.NavigateToCardListAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void UnsubscribeFromViewEvents()
	    {
            base.UnsubscribeFromViewEvents();

	        if (_backButton != null)
	            _backButton.Click -= OnClosePressed;

	        if (_confirmButton != null)
	            _confirmButton.Click -= OnConfirmButtonPressed;

	        if (_phoneNumberFragment != null)
	        {
	            _phoneNumberFragment.PhoneNumberTextChanged -= PhoneNumberFragmentOnPhoneNumberTextChanged;
	            _phoneNumberFragment.CountryCodeViewClicked -= PhoneNumberFragmentOnCountryCodeViewClicked;
	            _phoneNumberFragment.PhoneNumberTitleTextClicked -= LegalDisclaimerInfoClicked;
            }

            if (_oneTimePasswordViaPhoneFragment != null)
            {
                _oneTimePasswordViaPhoneFragment.OnIsBusyChanged -= OneTimePasswordViewOnIsBusyChanged;
                _oneTimePasswordViaPhoneFragment.OnShowSuccessFragment -= OneTimePasswordViaPhoneFragmentOnShowSuccessFragment;
            }

            if (_successFragment != null)
            {
                _successFragment.NavigationButtonPressed -= NavigateToCardListOnButtonClick;
            }
        }

        private void PhoneNumberFragmentOnCountryCodeViewClicked(object sender, EventArgs e)
	    {
	        ViewModel?.NavigateToCountryPrefixSelectionAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
	    }

	    /// <summary>
	    /// Maps each view-model property name to the UI refresh that depends on it. PrefixNumber
	    /// and IsCountryPrefixEditable share one setter because it pushes the prefix, editability
	    /// and country together. InvalidMessage and IsValid share one setter for the same reason.
	    /// </summary>
	    protected override void OnViewModelPropertyChanged(String propertyName)
		{
			base.OnViewModelPropertyChanged(propertyName);

			switch (propertyName)
			{
				case nameof(EditPhoneNumberViewModel.PhoneNumber):
					SetPhoneNumberEditText();
					break;
				case nameof(EditPhoneNumberViewModel.PrefixNumber):
					SetPhoneNumberPrefixEditable();
					break;
			    case nameof(EditPhoneNumberViewModel.IsCountryPrefixEditable):
			        SetPhoneNumberPrefixEditable();
			        break;
                case nameof(EditPhoneNumberViewModel.InvalidMessage):
                    SetPhoneNumberInvalidErrorMessage();
                    break;
                case nameof(EditPhoneNumberViewModel.IsValid):
                    SetPhoneNumberInvalidErrorMessage();
                    break;
                case nameof(EditPhoneNumberViewModel.DoesNeedVerification):
                    SetMainButtonText();
                    SetNumberVerificationTextVisibility();
                    break;
                case nameof(EditPhoneNumberViewModel.ContainerView):
                    SetContainerView();
                    break;
            }
		}

	    private void SetMainButtonText()
	    {
            // Shows Continue when DoesNeedVerification is true, and Confirm when it is false or
            // there is no view model.
            if (_confirmButton != null)
                _confirmButton.Text = ViewModel?.DoesNeedVerification ?? false
                    ? Strings.Common_ContinueButton
                    : Strings.Confirm;
        }

        /// <summary>
        /// Otp hides the number pane and the confirm button and shows the OTP pane. Number does the
        /// reverse and resets the OTP fragment. Any other ContainerView value changes nothing.
        /// </summary>
        private void SetContainerView()
        {
            if (ViewModel?.ContainerView == EditPhoneNumberView.Otp)
            {
                if (_phoneNumberFrameLayout != null)
                    _phoneNumberFrameLayout.Visibility = ViewStates.Gone;

                if (_confirmButton != null)
                    _confirmButton.Visibility = ViewStates.Gone;

                if (_otpFrameLayout != null)
                    _otpFrameLayout.Visibility = ViewStates.Visible;

                // The OperationSuccess check stops a new code from being requested when
                // UpdateBindings forces Otp after a restored success. Otherwise the final number
                // is handed over before the request is sent.
                if (ViewModel?.OperationSuccess == false)
                {
                    _oneTimePasswordViaPhoneFragment?.SetPhoneNumber(ViewModel?.GetFinalPhoneNumber());
                    _oneTimePasswordViaPhoneFragment?.SetOtpCodeTextType();
                    _oneTimePasswordViaPhoneFragment?.SendOtpRequest();
                }
            }

            if (ViewModel?.ContainerView == EditPhoneNumberView.Number)
            {
                if (_confirmButton != null)
                    _confirmButton.Visibility = ViewStates.Visible;

                _phoneNumberFragment?.RequestFocus();

                if (_phoneNumberFrameLayout != null)
                    _phoneNumberFrameLayout.Visibility = ViewStates.Visible;

                if (_otpFrameLayout != null)
                    _otpFrameLayout.Visibility = ViewStates.Gone;

                _oneTimePasswordViaPhoneFragment?.ClearControls();
                _oneTimePasswordViaPhoneFragment?.StopTimer();
            }
        }

        private void OneTimePasswordViewOnIsBusyChanged(object sender, bool e)
        {
            // Runs the base class's busy handling on the UI thread, because the OTP fragment's
            // busy event is handled here without knowing which thread raised it.
            RunOnUiThread(() => OnViewModelIsBusyChanged(e));
        }

        private void SetPhoneNumberTitle()
        {
            // The phone fragment's title is refreshed only while the Number pane is the active
            // one.
            if (ViewModel?.ContainerView == EditPhoneNumberView.Number)
            {
                _phoneNumberFragment?.SetPhoneNumberTextView();
            }
        }

        private void SetNumberVerificationTextVisibility()
        {
            // Verification text is visible only when DoesNeedVerification is true. A null view
            // model counts as false, which gives Gone.
            _phoneNumberFragment?.SetNumberVerificationTextVisibility(ViewModel?.DoesNeedVerification ?? false ? ViewStates.Visible : ViewStates.Gone);
        }

        /// <summary>
        /// Pushes every view-model value into the phone fragment. If a restored OperationSuccess is
        /// true, it then forces the Otp container and replays the success handler, so the user
        /// lands on the success pane rather than the entry form.
        /// </summary>
        protected override void UpdateBindings()
		{
			base.UpdateBindings();
			SetPhoneNumberEditText();
			SetPhoneNumberInvalidErrorMessage();
			SetPhoneNumberPrefixEditable();
            SetNumberVerificationTextVisibility();
            SetPhoneNumberTitle();

            if (ViewModel == null)
                return;

            if (ViewModel.OperationSuccess)
            {
                ViewModel.ContainerView = EditPhoneNumberView.Otp;
                OneTimePasswordViaPhoneFragmentOnShowSuccessFragment(this, EventArgs.Empty);
            }
        }

		/// <summary>
		/// Without a view model the number is treated as valid with an empty message.
		/// </summary>
		private void SetPhoneNumberInvalidErrorMessage() => _phoneNumberFragment?.SetPhoneNumberErrorTextView(ViewModel?.IsValid ?? true, ViewModel?.InvalidMessage ?? string.Empty);

        private void SetPhoneNumberPrefixEditable() => _phoneNumberFragment?.SetPhoneNumberPrefixEditable(ViewModel?.IsCountryPrefixEditable ?? false, ViewModel?.PrefixNumber ?? string.Empty, ViewModel?.Country ?? Country.None);

        private void SetPhoneNumberEditText()
        {
            _phoneNumberFragment?.SetPhoneNumberEditText(ViewModel?.PhoneNumber ?? string.Empty);

            // For a mandatory number the confirm button is enabled only if the number has
            // non-whitespace text. For example "  " disables it and "0612" enables it.
            if ((ViewModel?.IsMandatory ?? false) && _confirmButton != null)
            {
                _confirmButton.Enabled = !string.IsNullOrWhiteSpace(ViewModel?.PhoneNumber);
			}
		}

	    /// <summary>
	    /// Copies every edit into the view model and then resets its error indicators. In the
	    /// mandatory case the button state comes from the raw text length, so "  " (length 2)
	    /// enables it. A null argument or null text compares as false, which disables it.
	    /// </summary>
	    private void PhoneNumberFragmentOnPhoneNumberTextChanged(object sender, TextChangedEventArgs e)
	    {
            if (ViewModel != null)
            {
                ViewModel.PhoneNumber = e?.Text?.ToString() ?? string.Empty;
            }

	        if (ViewModel?.IsMandatory ?? false)
	        {
	            ViewModel.PhoneNumber = e?.Text?.ToString() ?? string.Empty;

	            if (_confirmButton != null)
	            {
	                _confirmButton.Enabled = e?.Text?.ToString().Length > 0;
	            }
	        }

	        ViewModel?.ResetErrorsIndicators();
        }

		private void OnConfirmButtonPressed(object sender, EventArgs e)
		{
			// Moves focus to the container layout before the confirm command starts. The command
			// is not awaited, and its errors go to ErrorHandler.
			_phoneNumberRelativeLayout?.RequestFocus();
		    ViewModel?.ConfirmAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
		}

	    /// <summary>
	    /// While the success pane is visible, back goes to the card list, the same as the success
	    /// button. Otherwise it runs the view model's back command.
	    /// </summary>
	    public override void OnBackPressed()
	    {
	        KeyboardHelper.HideSoftKeyboard(this);
	        if (_allSetFrameLayout?.Visibility == Android.Views.ViewStates.Visible)
	        {
	            ViewModel?.NavigateToCardListAsyncCommand?.ExecuteAsync()
	                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
	        }
	        else
	        {
	            ViewModel?.BackAsyncCommand?.ExecuteAsync();
	        }
	    }

        private void OnClosePressed(object sender, EventArgs e)
        {
            // The toolbar back button reuses the system back logic, including hiding the keyboard.
            OnBackPressed();
        }

		/// <summary>
		/// Sets the title, reuses or creates the OTP fragment by tag and places it in the OTP
		/// frame. Both the OTP and success panes start hidden, so only the number pane shows at
		/// first.
		/// </summary>
		protected override void SetupControls()
		{
			base.SetupControls();

			if (_titleTextView != null)
                _titleTextView.Text = Strings.Modify_Phone_Number;

			_oneTimePasswordViaPhoneFragment = SupportFragmentManager.FindFragmentByTag(OtpPhoneNumberFragmentTag) as OneTimePasswordViaPhoneFragment
																?? new OneTimePasswordViaPhoneFragment();
        
			SupportFragmentManager?.BeginTransaction()
									.Replace(Resource.Id.otpFrameLayout, _oneTimePasswordViaPhoneFragment, OtpPhoneNumberFragmentTag)
									.CommitAllowingStateLoss();

            if (_otpFrameLayout != null)
                _otpFrameLayout.Visibility = ViewStates.Gone;

            if (_allSetFrameLayout != null)
			    _allSetFrameLayout.Visibility = ViewStates.Gone;
        }

        private void InitPhoneNumberFragment()
        {
            // Reuses an existing phone fragment found by tag, or creates one. The same instance is
            // then committed into the number frame.
            _phoneNumberFragment = SupportFragmentManager.FindFragmentByTag(PhoneNumberFragmentTag) as PhoneNumberFragment
                                   ?? new PhoneNumberFragment();

            SupportFragmentManager?.BeginTransaction()
                .Replace(Resource.Id.phoneNumberFrameLayout, _phoneNumberFragment, PhoneNumberFragmentTag)
                .CommitAllowingStateLoss();

            // Disclaimer availability defaults to false when there is no view model.
            _phoneNumberFragment.SetDisclaimerAvailability(ViewModel?.IsLegalDisclaimerAvailable ?? false);

            // Sets the initial button text here, since OnViewModelPropertyChanged updates it only
            // when DoesNeedVerification changes.
            SetMainButtonText();
        }

        #endregion

        #region Parameters

        protected override IParameterReader GetParameterReaderFor(Android.Content.Intent intent)
        {
            return new EditPhoneNumberParameterReader(intent);
        }

        /// <summary>
        /// Picks a parameter writer by target activity type: country prefix selection gets a result
        /// writer, this activity gets its own parameter writer, and any other type falls back to
        /// the base class.
        /// </summary>
        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            if (activity == typeof(CountryPrefixSelectionActivity))
            {
                return new CountryPrefixResultWriter(intent);
            }
            if (activity == typeof(EditPhoneNumberActivity))
            {
                return new EditPhoneNumberParameterWriter(intent);
            }

            return base.GetParameterWriterFor(activity, intent);
        }

	    /// <summary>
	    /// Every activity result, whatever its request or result code, is read as a country-prefix
	    /// selection and passed to the view model. The returned task is not awaited, and its errors
	    /// go to ErrorHandler.
	    /// </summary>
	    protected override void OnActivityResult(Int32 requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);

            var countryPrefixReaderResult = GetParameterReaderForCountryPrefix(data);

            ViewModel?.OnModalResultAsync(countryPrefixReaderResult)?.FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private static IParameterReader GetParameterReaderForCountryPrefix(Intent data)
        {
            return new CountryPrefixSelectionResultReader(data);
        }

        #endregion

		#region IDisposable implementation

		/// <summary>
		/// Disposes each Java-backed view and fragment wrapper and nulls its field, so any
		/// null-checked handler that runs later does nothing. The base cleanup runs last.
		/// </summary>
		protected override void Cleanup()
		{
			_backButton?.Dispose();
			_backButton = null;

            _titleTextView?.Dispose();
			_titleTextView = null;

			_phoneNumberFragment?.Dispose();
			_phoneNumberFragment = null;

			_confirmButton?.Dispose();
			_confirmButton = null;

			_phoneNumberRelativeLayout?.Dispose();
			_phoneNumberRelativeLayout = null;

            _oneTimePasswordViaPhoneFragment?.Dispose();
            _oneTimePasswordViaPhoneFragment = null;

            _otpFrameLayout?.Dispose();
            _otpFrameLayout = null;

            _phoneNumberFrameLayout?.Dispose();
            _phoneNumberFrameLayout = null;

            _allSetFrameLayout?.Dispose();
            _allSetFrameLayout = null;

            _successFragment?.Dispose();
            _successFragment = null;

			base.Cleanup();
		}
        #endregion

        #region Widgets

        /// <summary>
        /// Null until FindControls, SetupControls or OnStart fill them, and null again after
        /// Cleanup. Every use checks for null.
        /// </summary>
        private AndroidX.AppCompat.Widget.AppCompatImageButton _backButton;
        private TextView _titleTextView;

        private PhoneNumberFragment _phoneNumberFragment;
	    private AndroidX.AppCompat.Widget.AppCompatButton _confirmButton;
		private RelativeLayout _phoneNumberRelativeLayout;
        private OneTimePasswordViaPhoneFragment _oneTimePasswordViaPhoneFragment;
        private AllSetFragment _successFragment;

        private FrameLayout _otpFrameLayout;
        private FrameLayout _phoneNumberFrameLayout;
        private FrameLayout _allSetFrameLayout;
        #endregion
    }
}
