/*
 * Shows a single biometrics prompt built from an ActionFragment with a fixed image, a title and
 * two buttons. Each button is routed to a command on BiometricsWarningViewModel. SetupControls
 * builds and places the fragment, and the subscribe methods skip null fields, so handlers attach
 * only after it has run. Each command starts fire-and-forget, with failures passed to the view
 * model's ErrorHandler.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Runtime;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.SCA;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using System;
using Android.Widget;
using Fragment = AndroidX.Fragment.App.Fragment;
using DradaDor.Base.Utilities;

namespace DradaDor.Droid.Core.SCA
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class BiometricsWarningActivity : ActivityBase<BiometricsWarningViewModel>
    {
        private TextView _titleTextView;
        private AppCompatImageButton _backButton;

        private const string BiometricsWarningActionFragmentTag = nameof(BiometricsWarningActionFragmentTag);

        private ActionFragment _actionFragment;

        protected override int LayoutId => Resource.Layout.activity_biometrics_warning;

        public BiometricsWarningActivity()
        {
        }

        public BiometricsWarningActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// The title and back button are looked up inside the toolbar. Without a toolbar both stay
        /// null, and each later use is guarded.
        /// </summary>
        protected override void FindControls()
        {
            base.FindControls();
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            if (toolbar != null)
            {
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.titleTextView);
                _backButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.backButton);
            }
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            if (_titleTextView != null)
            {
                _titleTextView.Text = Strings.Biometrics_Title;
            }
            _backButton?.SetImageResource(Resource.Drawable.Icons_Close_Black_24);

            // A new fragment is built on every call, with no lookup by tag. The message slot is an
            // empty string, and the buttons are labelled start setup and not now.
            _actionFragment = new ActionFragment(Resource.Drawable.img_check_in, Strings.Biometrics_Warning_Page_Title, string.Empty, Strings.Common_Button_Start_Setup, Strings.Common_Button_Not_Now);

            // Replace swaps out whatever fragment already sits in that container for this new one.
            // CommitAllowingStateLoss allows the commit after state has been saved, but the change
            // may be lost if the activity is restored.
            SupportFragmentManager?.BeginTransaction()
                .Replace(Resource.Id.actionFragmentContainerLayout, _actionFragment, BiometricsWarningActionFragmentTag)
                .CommitAllowingStateLoss();
        }

        /// <summary>
        /// The main button maps to SetupBiometricAsyncCommand, the secondary one to
        /// NotNowAsyncCommand, and the toolbar button to BackAsyncCommand.
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            if (_actionFragment != null)
            {
                _actionFragment.OnMainButtonClicked += ActionFragmentOnMainButtonClicked;
                _actionFragment.OnSecondaryButtonClicked += ActionFragmentOnOnSecondaryButtonClicked;
            }
            if (_backButton != null)
            {
                _backButton.Click += CloseButtonOnClick;
            }
        }

        /// <summary>
        /// Detaches exactly the handlers attached in SubscribeToViewEvents, under the same null
        /// checks.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_actionFragment != null)
            {
                _actionFragment.OnMainButtonClicked -= ActionFragmentOnMainButtonClicked;
                _actionFragment.OnSecondaryButtonClicked -= ActionFragmentOnOnSecondaryButtonClicked;
            }
            if (_backButton != null)
            {
                _backButton.Click -= CloseButtonOnClick;
            }
        }

        /// <summary>
        /// Returns before the command finishes; a missing view model or command makes the click a
        /// no-op.
        /// </summary>
        private void ActionFragmentOnMainButtonClicked(object sender, EventArgs e)
        {
            ViewModel?.SetupBiometricAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void ActionFragmentOnOnSecondaryButtonClicked(object sender,EventArgs e)
        {
            ViewModel?.NotNowAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            ViewModel?.BackAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new BiometricsParameterReader(intent);
        }

        /// <summary>
        /// Only PinSetActivity receives a parameter writer; any other target gets null.
        /// </summary>
        protected override IParameterWriter GetParameterWriterFor(System.Type activity, Intent intent)
        {
            if (activity == typeof(PinSetActivity))
            {
                return new BiometricsParameterWriter(intent);
            }

            return default;
        }

        /// <summary>
        /// Disposes each view and the fragment after the base cleanup, then nulls them so later
        /// null checks skip them.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _titleTextView?.Dispose();
            _titleTextView = null;

            _backButton?.Dispose();
            _backButton = null;

            _actionFragment?.Dispose();
            _actionFragment = null;
        }
    }
}
