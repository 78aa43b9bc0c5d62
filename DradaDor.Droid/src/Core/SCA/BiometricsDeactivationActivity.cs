/*
 * Shows a fixed confirmation page after biometric login is turned off, and turns its two buttons
 * into view model commands. FindControls picks the title and close button out of the toolbar.
 * SetupControls fills them and places an AllSetFragment into the base layout's container. The
 * subscribe methods wire the fragment's button to NavigateNextAsyncCommand and the toolbar button
 * to CancelAsyncCommand. Cleanup disposes the views and the fragment and clears the fields.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.SCA;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Localization;
using System;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.SCA
{
    /// <summary>
    /// Screen that confirms biometric login was turned off, with one OK button and a close button.
    /// </summary>
    [Activity(
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class BiometricsDeactivationActivity : ActivityBase<BiometricsDeactivationViewModel>
    {
        /// <summary>
        /// Tag given to the AllSetFragment when it replaces whatever the container held before.
        /// </summary>
        private const string BiometricsDeactivationFragmentTag = "BiometricsDeactivationFragmentTag";

        private TextView _titleTextView;
        private AppCompatImageButton _cancelButton;
        private AllSetFragment _allSetFragment;

        protected override int LayoutId => Resource.Layout.Base;

        public BiometricsDeactivationActivity() : base() { }

        /// <summary>
        /// The handle constructor is used when the runtime wraps an existing Java instance.
        /// </summary>
        public BiometricsDeactivationActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        protected override void FindControls()
        {
            base.FindControls();

            // Both toolbar views are looked up inside the toolbar; without it they stay null, and
            // every later use checks for null.
            var toolbar = FindViewById<Toolbar>(Resource.Id.layoutBase_toolbar);

            if (toolbar != null)
            {
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.navBarLayoutTitle_titleTextView);
                _cancelButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.navBarLayoutBasic_closeImageButton);
            }
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if(_titleTextView != null)
            {
                _titleTextView.Text = Strings.User_Profile_Deactivate_Biometrics_Success_Page_Title;
            }

            // The close icon comes from a named drawable resource.
            _cancelButton?.SetImageResource(Resource.Drawable.ic_biometrics_deactivation_close);

            // The texts are fixed localized strings; nothing here depends on the view model, so
            // the fragment is never rebuilt.
            _allSetFragment = new AllSetFragment(
                Strings.Common_Button_Ok,
                Strings.User_Profile_Deactivate_Biometrics_Success_Title,
                Strings.User_Profile_Deactivate_Biometrics_Success_Description);

            // CommitAllowingStateLoss commits even after the activity's state has been saved, so
            // the transaction may be lost if the activity is restored from that state.
            SupportFragmentManager
                ?.BeginTransaction()
                .Replace(Resource.Id.baseLayout_fragmentReplaceLayout, _allSetFragment, BiometricsDeactivationFragmentTag)
                .CommitAllowingStateLoss();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            // The field is set only in SetupControls, so the fragment handler is attached only
            // when SubscribeToViewEvents runs after it.
            if (_allSetFragment != null)
            {
                _allSetFragment.NavigationButtonPressed += ActionFragmentOnMainButtonClicked;
            }

            if (_cancelButton != null)
            {
                _cancelButton.Click += CancelButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_allSetFragment != null)
            {
                _allSetFragment.NavigationButtonPressed -= ActionFragmentOnMainButtonClicked;
            }

            if (_cancelButton != null)
            {
                _cancelButton.Click -= CancelButtonOnClick;
            }
        }

        /// <summary>
        /// The toolbar button cancels; the command runs without being awaited and its failures are
        /// routed to ErrorHandler.
        /// </summary>
        private void CancelButtonOnClick(object sender, EventArgs e)
        {
            ViewModel?.CancelAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        /// <summary>
        /// The OK button on the fragment moves to the next step, while the toolbar button cancels.
        /// </summary>
        private void ActionFragmentOnMainButtonClicked(object sender, EventArgs e)
        {
            ViewModel?.NavigateNextAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        /// <summary>
        /// Each field is set to null after disposal, so the null checks elsewhere skip views that
        /// are gone.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _titleTextView?.Dispose();
            _titleTextView = null;
            _cancelButton?.Dispose();
            _cancelButton = null;
            _allSetFragment?.Dispose();
            _allSetFragment = null;
        }
    }
}
