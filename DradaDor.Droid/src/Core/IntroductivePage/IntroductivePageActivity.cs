/*
 * Drives the entry screen shown before login, which has login, create-account, discover, privacy
 * policy and country buttons. It also has a warning banner for session or account problems, the
 * app version label, and a logo that reacts to a hidden gesture. Button clicks forward to view
 * model commands without awaiting them. View model property changes, and the end of each busy
 * period, push visibility and text back into the controls. Navigation to other activities gets an
 * intent writer chosen by target type, and returning results are read by request code or by an
 * Error extra.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Services.EasterEggs;
using DradaDor.Droid.Base;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.IntroductivePage;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Controls.EasterEggs;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Core.Parameters.Authorize;
using DradaDor.Droid.Core.SCA;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using System;
using AndroidX.Core.Content;
using Java.Lang;

namespace DradaDor.Droid.Core.IntroductivePage
{
    /// <summary>
    /// Exported with a VIEW filter in the browsable and default categories, so other apps and
    /// browser links can start this activity, not only this application.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, Exported = true)]
    [IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryBrowsable, Intent.CategoryDefault })]
    public class IntroductivePageActivity : ModalPresenterActivityBase<IntroductivePageViewModel>
    {
        public const string AccountExpiredExtra = "AccountExpiredExtra";
        public const string BlockedByScaExtra = "BlockedByScaExtra";
        public const string ForceNewLogin = "ForceNewLogin";

        protected override int LayoutId => Resource.Layout.activity_introductory_page;
        protected override int? LoaderAnimationId => Resource.Id.element_loader_animation;

        private ImageView _easterEggLogoImageView;
        private Button _loginButton;
        private Button _createAccountButton;
        private Button _discoverButton;
        private Button _privacyPolicyButton;
        private CountrySelectionButton _countriesListButton;
        private TextView _sessionExpiredTextView;
        private TextView _appVersionTextView;
        private LinearLayout _sessionExpiredView;

        // Gesture detector over the logo image; it is created in SetupControls and disposed in
        // Cleanup.
        private EasterEgg _easterEggVeltalixLogo;

        public IntroductivePageActivity()
        {
        }

        public IntroductivePageActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Each pause runs the view model's token warning reset without awaiting it; failures
            // go to the view model's error handler.
            ViewModel?.ResetTokenWarningAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The theme is set before base.OnCreate because an Android theme only affects views
            // inflated after SetTheme is called.
            SetTheme(ColorHelper.ThemeId);
            base.OnCreate(savedInstanceState);
            Window?.SetTitle(Strings.IntroductivePage_Title);
        }

        protected override void FindControls()
        {
            base.FindControls();
            // The buttons are fetched as AppCompatButton and held as the Button base type. Each
            // lookup yields null if the id is missing, which is why every later use checks for
            // null.
            _loginButton = FindViewById<AndroidX.AppCompat.Widget.AppCompatButton>(Resource.Id.introductivePageActivity_login_button);
            _createAccountButton = FindViewById<AndroidX.AppCompat.Widget.AppCompatButton>(Resource.Id.introductivePageActivity_create_account_button);
            _discoverButton = FindViewById<AndroidX.AppCompat.Widget.AppCompatButton>(Resource.Id.introductivePageActivity_discover_button);
            _privacyPolicyButton = FindViewById<AndroidX.AppCompat.Widget.AppCompatButton>(Resource.Id.introductivePageActivity_privacy_policy_button);
            _countriesListButton = FindViewById<CountrySelectionButton>(Resource.Id.introductivePageActivity_CountriesList_Button);
            _sessionExpiredTextView = FindViewById<TextView>(Resource.Id.introductivePageActivity_sessionExpiredTextView);
            _sessionExpiredView = FindViewById<LinearLayout>(Resource.Id.introductivePageActivity_sessionExpiredView);
            _appVersionTextView = FindViewById<TextView>(Resource.Id.activity_IntroductivePage_tv_appVersion);
            _easterEggLogoImageView = FindViewById<ImageView>(Resource.Id.activity_introductory_page_iv_logoVeltalixMobHS);
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            if (_loginButton != null)
            {
                _loginButton.Text = Strings.IntroductivePage_Button_Login;
            }

            // The logo drawable comes from ImageHelper.LogoResourceId rather than from the layout.
            _easterEggLogoImageView?.SetImageDrawable(ContextCompat.GetDrawable(this, ImageHelper.LogoResourceId));

            if (_createAccountButton != null)
            {
                _createAccountButton.Text = Strings.IntroductivePage_Button_CreateAccount;
            }

            if (_discoverButton != null)
            {
                _discoverButton.Text = Strings.IntroductivePage_Button_AffiliatesMap;
                // Discover and privacy policy start hidden. They appear only when the view model's
                // visibility flags are applied, either on a property change or after a busy period
                // ends.
                _discoverButton.Visibility = ViewStates.Gone;
            }

            if (_privacyPolicyButton != null)
            {
                _privacyPolicyButton.Text = Strings.IntroductivePage_Button_PrivacyPolicy;
                _privacyPolicyButton.Visibility = ViewStates.Gone;
            }

            if (_sessionExpiredView != null)
            {
                _sessionExpiredView.Visibility = ViewStates.Gone;
            }
            
            HideLabelWarningError();

            // The gesture detector is built here, after FindControls, so it receives the looked-up
            // logo view; SubscribeToViewEvents can attach EggDetected only if this has already
            // run.
            _easterEggVeltalixLogo = new EasterEgg(this, _easterEggLogoImageView);
        }

        // The country selection button is not touched here or in DisableControls.
        protected override void EnableControls()
        {
            base.EnableControls();
            if (_loginButton != null)
            {
                _loginButton.Enabled = true;
            }

            if (_createAccountButton != null)
            {
                _createAccountButton.Enabled = true;
            }

            if (_discoverButton != null)
            {
                _discoverButton.Enabled = true;
            }

            if (_privacyPolicyButton != null)
            {
                _privacyPolicyButton.Enabled = true;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            // Egg definitions are reloaded from the view model on every binding update.
            InitialiseEggs();
        }

        private void InitialiseEggs()
        {
            _easterEggVeltalixLogo?.SetEggs(new[] { ViewModel?.EasterEggVeltalixLogo });
        }

        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            // Picks the writer that packs parameters into the intent for the target activity,
            // matched on exact type; any other target falls back to the base writer.
            if (activity == typeof(Core.CountrySelection.CountrySelectionActivity))
            {
                return new Core.CountrySelection.CountrySelectionActivity.CountrySelectionParameterWriter(intent);
            }

            if (activity == typeof(Core.MorePage.TutorialActivity))
            {
                return new TutorialParameterWriter(intent);
            }

            if (activity == typeof(Core.SetPassword.SetEmailPasswordActivity))
            {
                return new SetPasswordParameterWriter(intent);
            }

            if (activity == typeof(Core.Authorize.AuthorizeActivity))
            {
                return new AuthorizeParameterWriter(intent);
            }

            if (activity == typeof(PinSetActivity))
            {
                return new BiometricsParameterWriter(intent);
            }

            if (activity == typeof(BiometricsBlockTheAppActivity))
            {
                return new ScaBlockAppParameterWriter(intent);
            }

            return base.GetParameterWriterFor(activity, intent);
        }

        protected override void DisableControls()
        {
            if (_loginButton != null)
            {
                _loginButton.Enabled = false;
            }

            if (_createAccountButton != null)
            {
                _createAccountButton.Enabled = false;
            }

            if (_discoverButton != null)
            {
                _discoverButton.Enabled = false;
            }

            if (_privacyPolicyButton != null)
            {
                _privacyPolicyButton.Enabled = false;
            }

            base.DisableControls();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            // Each property name refreshes only the control it affects; names not listed are
            // ignored here.
            switch (propertyName)
            {
                case nameof(ViewModel.Country):
                    SetCountriesListButtonText();
                    break;
                case nameof(ViewModel.IsSkipButtonVisible):
                    SetSkipButtonVisibility();
                    break;
                case nameof(ViewModel.IsPrivacyPolicyButtonVisible):
                    SetPrivacyPolicyButtonVisibility();
                    break;
                case nameof(ViewModel.IsTokenWarning):
                    SetLabelAccountErrorVisible();
                    break;
                case nameof(ViewModel.AppVersion):
                    SetLabelAppVersion();
                    break;
                case nameof(ViewModel.IsCreateAccountButtonVisible):
                    SetCreateAccountButtonVisibility();
                    break;
            }
        }

        protected override void OnViewModelIsBusyChanged(bool busy)
        {
            base.OnViewModelIsBusyChanged(busy);
            // When busy turns false, three button visibilities, the country text and the version
            // label are reapplied from the view model's current values. The token warning banner
            // is not part of this refresh.
            if (busy)
            {
                return;
            }

            SetSkipButtonVisibility();
            SetPrivacyPolicyButtonVisibility();
            SetCountriesListButtonText();
            SetLabelAppVersion();
            SetCreateAccountButtonVisibility();
        }

        private void SetLabelAccountErrorVisible()
        {
            // Four warning kinds show the banner with their own message, and any other value hides
            // it and clears its text. ViewModel is read directly, so it must be set when this
            // runs.
            switch (ViewModel.IsTokenWarning)
            {
                case Models.Enums.ErrorWarningOnAccountLogin.ExpiredRefreshToken:
                    SetLabelExpiredErrorVisible();
                    break;
                case Models.Enums.ErrorWarningOnAccountLogin.FailedRefreshToken:
                    SetLabelFailedErrorVisible();
                    break;
                case Models.Enums.ErrorWarningOnAccountLogin.NoConfiguration:
                    SetLabelNoConfigurationErrorVisible();
                    break;
                case Models.Enums.ErrorWarningOnAccountLogin.AccountBlocked:
                    SetLabelAccountBlocked();
                    break;
                default:
                    HideLabelWarningError();
                    break;
            }
        }

        // Shares one banner with the other warnings: the container is made visible and the text
        // replaced, so only the latest warning is shown.
        private void SetLabelAccountBlocked()
        {
            if (_sessionExpiredView != null)
            {
                _sessionExpiredView.Visibility = ViewStates.Visible;
            }
            if (_sessionExpiredTextView != null)
            {
                _sessionExpiredTextView.Text = Strings.IntroductivePage_Account_Blocked;
            }
        }

        private void SetLabelNoConfigurationErrorVisible()
        {
            if (_sessionExpiredView != null)
            {
                _sessionExpiredView.Visibility = ViewStates.Visible;
            }
            if (_sessionExpiredTextView != null)
            {
                _sessionExpiredTextView.Text = Strings.Common_PopIn_ServiceNotAvailable_Title;
            }
        }

        // Hiding also empties the text, so no stale message stays in the hidden view.
        private void HideLabelWarningError()
        {
            if (_sessionExpiredView != null)
            {
                _sessionExpiredView.Visibility = ViewStates.Gone;
            }
            if (_sessionExpiredTextView != null)
            {
                _sessionExpiredTextView.Text = string.Empty;
            }
        }

        private void SetLabelExpiredErrorVisible()
        {
            if (_sessionExpiredView != null)
            {
                _sessionExpiredView.Visibility = ViewStates.Visible;
            }
            if (_sessionExpiredTextView != null)
            {
                _sessionExpiredTextView.Text = Strings.IntroductivePage_SessionExpired_Text;
            }
        }

        private void SetLabelFailedErrorVisible()
        {
            if (_sessionExpiredView != null)
            {
                _sessionExpiredView.Visibility = ViewStates.Visible;
            }
            if (_sessionExpiredTextView != null)
            {
                _sessionExpiredTextView.Text = Strings.IntroductivePage_SessionFailed_Text;
            }
        }

        private void SetLabelAppVersion()
        {
            if (_appVersionTextView != null)
            {
                // The raw version from the view model is formatted by StringsHelper; ViewModel
                // must be set, as it is read without a check.
                _appVersionTextView.Text = StringsHelper.GetAppFormattedVersion(ViewModel.AppVersion);
            }
        }

        private void SetSkipButtonVisibility()
        {
            if (_discoverButton != null)
            {
                // Gone rather than Invisible, so a hidden button frees its space in the layout.
                _discoverButton.Visibility = ViewModel.IsSkipButtonVisible
                    ? ViewStates.Visible
                    : ViewStates.Gone;
            }
        }

        private void SetPrivacyPolicyButtonVisibility()
        {
            if (_privacyPolicyButton != null)
            {
                _privacyPolicyButton.Visibility = ViewModel.IsPrivacyPolicyButtonVisible
                    ? ViewStates.Visible
                    : ViewStates.Gone;
            }
        }

        private void SetCreateAccountButtonVisibility()
        {
            if (_createAccountButton != null)
            {
                _createAccountButton.Visibility = ViewModel.IsCreateAccountButtonVisible
                    ? ViewStates.Visible
                    : ViewStates.Gone;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            if (_loginButton != null)
            {
                _loginButton.Click += LoginButtonOnClick;
            }

            if (_createAccountButton != null)
            {
                _createAccountButton.Click += CreateAccountButtonOnClick;
            }

            if (_discoverButton != null)
            {
                _discoverButton.Click += DiscoverButtonOnClick;
            }

            if (_privacyPolicyButton != null)
            {
                _privacyPolicyButton.Click += PrivacyPolicyButtonOnClick;
            }

            if (_countriesListButton != null)
            {
                _countriesListButton.Click += OnCountrySelectionButtonClick;
            }

            if (_easterEggVeltalixLogo != null)
            {
                _easterEggVeltalixLogo.EggDetected += VeltalixLogoEggDetected;
            }
        }

        // Removes handlers one by one in the same order they were added, so each handler attached
        // in SubscribeToViewEvents is detached.
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_loginButton != null)
            {
                _loginButton.Click -= LoginButtonOnClick;
            }

            if (_createAccountButton != null)
            {
                _createAccountButton.Click -= CreateAccountButtonOnClick;
            }

            if (_discoverButton != null)
            {
                _discoverButton.Click -= DiscoverButtonOnClick;
            }

            if (_privacyPolicyButton != null)
            {
                _privacyPolicyButton.Click -= PrivacyPolicyButtonOnClick;
            }

            if (_countriesListButton != null)
            {
                _countriesListButton.Click -= OnCountrySelectionButtonClick;
            }

            if (_easterEggVeltalixLogo != null)
            {
                _easterEggVeltalixLogo.EggDetected -= VeltalixLogoEggDetected;
            }
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();
            if (ViewModel != null)
            {
                // Hands the view model a reverse command backed by the logo animation, so the view
                // model can start the animation and await its end. The command is set back to null
                // on unsubscribe, so the view model no longer calls into this activity.
                ViewModel.EasterEggDetectedReverseAsyncCommand = Command.ReverseAsync(ExecuteEasterEggDetectedAsync);
            }
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();
            if (ViewModel != null)
            {
                ViewModel.EasterEggDetectedReverseAsyncCommand = null;
            }
        }

        private void VeltalixLogoEggDetected(Egg egg)
        {
            // The detected egg itself is not passed on; the view model command decides what
            // follows.
            ViewModel?.VeltalixLogoEggDetectedAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private System.Threading.Tasks.Task ExecuteEasterEggDetectedAsync()
        {
            // Wraps the two chained animations in a task. The logo grows to 125% over 500 ms, then
            // after a 100 ms delay shrinks back to 100% over 500 ms, so the task completes about
            // 1,100 ms after the call.
            var tcs = new System.Threading.Tasks.TaskCompletionSource<object>();
            AndroidX.Interpolator.View.Animation.LinearOutSlowInInterpolator interpolator =
                new AndroidX.Interpolator.View.Animation.LinearOutSlowInInterpolator();
            // Both runnables are declared as null first so each lambda can refer to them. The
            // captured variables are read only when the lambdas run, after both have been
            // assigned.
            Runnable firstAnimationEnded = null;
            Runnable secondAnimationEnded = null;
            secondAnimationEnded = new Runnable(() =>
            {
                // Completes the task first, then disposes the interpolator and both runnables;
                // TrySetResult means a second completion attempt does not throw.
                tcs?.TrySetResult(null);
                interpolator?.Dispose();
                firstAnimationEnded?.Dispose();
                secondAnimationEnded?.Dispose();
            });
            firstAnimationEnded = new Runnable(() =>
            {
                // Second step: the 100 ms start delay holds the enlarged logo briefly before it
                // scales back.
                _easterEggLogoImageView.Animate()
                    .ScaleX(1f)
                    .ScaleY(1f)
                    .SetDuration(500)
                    .SetStartDelay(100)
                    .SetInterpolator(interpolator)
                    .WithEndAction(secondAnimationEnded)
                    .Start();
            });

            // First step, started at once; its end action chains into the second step.
            _easterEggLogoImageView.Animate()
                .ScaleX(1.25f)
                .ScaleY(1.25f)
                .SetDuration(500)
                .SetInterpolator(interpolator)
                .WithEndAction(firstAnimationEnded)
                .Start();
            return tcs.Task;
        }

        private void SetCountriesListButtonText()
        {
            // An Undefined country leaves the button's current content untouched.
            if (ViewModel != null && ViewModel.Country != Country.Undefined)
            {
                _countriesListButton?.SetData(ViewModel.Country, true);
            }
        }

        protected override IParameterReader GetParameterReaderFor(int requestCode, Intent intent)
        {
            // An Error extra takes priority over the request code, so any returning intent that
            // carries it is read as an authorize result. Otherwise only request code 0 is read, as
            // a country selection result. For example, request code 3 without an Error extra
            // yields null.
            if (intent?.HasExtra("Error") == true)
            {
                return new AuthorizeResultParameterReader(intent);
            }

            if (requestCode != 0)
            {
                return null;
            }

            return new Core.CountrySelection.CountrySelectionActivity.CountrySelectionResultReader(intent);
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            // This single-argument overload always uses the introductive page reader, whatever the
            // intent holds.
            return new IntroductivePageParameterReader(intent);
        }

        private void LoginButtonOnClick(object sender, EventArgs e)
        {
            // Each click handler forwards to one view model command without awaiting it; if
            // ViewModel or the command is null, the click does nothing.
            ViewModel?.NavigateToLoginAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void CreateAccountButtonOnClick(object sender, EventArgs e)
        {
            ViewModel?.NavigateToCreateAccountAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void DiscoverButtonOnClick(object sender, EventArgs e)
        {
            ViewModel?.NavigateToDiscoverAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void PrivacyPolicyButtonOnClick(object sender, EventArgs e)
        {
            ViewModel?.NavigateToPrivacyPolicyAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void OnCountrySelectionButtonClick(object sender, EventArgs e)
        {
            ViewModel?.NavigateToCountriesListAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            // Control references are dropped so the activity holds no views after cleanup; only
            // the gesture detector is disposed as well.
            _createAccountButton = null;
            _discoverButton = null;
            _privacyPolicyButton = null;
            _countriesListButton = null;
            _loginButton = null;

            _sessionExpiredTextView = null;
            _sessionExpiredView = null;
            _appVersionTextView = null;
            _easterEggLogoImageView = null;

            if (_easterEggVeltalixLogo != null)
            {
                _easterEggVeltalixLogo.Dispose();
                _easterEggVeltalixLogo = null;
            }
        }
    }
}
