/*
 * Shows a portrait screen that blocks the app behind a message, with an optional unblock button
 * and a close button in the toolbar. The toolbar title and the message come from the view model,
 * with localized fallbacks when the view model or a value is null. ActionFragment takes its texts
 * only through its constructor, so any message change builds a new fragment, swaps it into the
 * container and rewires its events. Both buttons start the view model's async commands without
 * awaiting them. Launch parameters are read from the intent by ScaBlockAppParameterReader.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.SCA;
using DradaDor.Droid.Base;
using DradaDor.Droid.Constants;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using System;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.SCA
{
    [Activity(
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class BiometricsBlockTheAppActivity : ActivityBase<BiometricsBlockTheAppViewModel>
    {
        /// <summary>
        /// Every replace uses this tag, and Replace swaps out whatever fills the container, so
        /// rebuilding never stacks fragments.
        /// </summary>
        private const string BiometricsBlockTheAppActionFragmentTag = "BiometricsBlockTheAppActionFragmentTag";

        private TextView _titleTextView;
        private AppCompatImageButton _closeButton;

        private ActionFragment _actionFragment;

        protected override int LayoutId => Resource.Layout.Base;

        public BiometricsBlockTheAppActivity() : base() { }

        public BiometricsBlockTheAppActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        protected override void FindControls()
        {
            base.FindControls();

            // Both toolbar controls are looked up inside the toolbar; if it is missing they stay
            // null and every later use skips them.
            var toolbar = FindViewById<Toolbar>(Resource.Id.layoutBase_toolbar);

            if (toolbar != null)
            {
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.navBarLayoutTitle_titleTextView);
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.navBarLayoutBasic_closeImageButton);
            }
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            SetupNavBarTitle();
            _closeButton?.SetImageResource(2131230998);
            // The fragment must exist before events are wired, or the null check in
            // SubscribeToViewEvents leaves its main button unhandled.
            SetupActionFragment();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_actionFragment != null)
            {
                _actionFragment.OnMainButtonClicked += ActionFragmentOnMainButtonClicked;
            }

            if (_closeButton != null)
            {
                _closeButton.Click += CloseButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_actionFragment != null)
            {
                _actionFragment.OnMainButtonClicked -= ActionFragmentOnMainButtonClicked;
            }

            if (_closeButton != null)
            {
                _closeButton.Click -= CloseButtonOnClick;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            // Rebuilding on every binding update keeps the shown message in step with the current
            // view model.
            RecreateActionFragment();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                // These three values are baked into the fragment when it is built, so a change
                // needs a new fragment; the title only needs its text view updated.
                case nameof(ViewModel.MessageTitleText):
                case nameof(ViewModel.MessageDescriptionText):
                case nameof(ViewModel.IsUnblockButtonVisible):
                    RecreateActionFragment();
                    break;
                case nameof(ViewModel.NavBarTitleText):
                    SetupNavBarTitle();
                    break;
            }
        }

        private void RecreateActionFragment()
        {
            if (_actionFragment != null)
            {
                // Detaching first removes the old fragment's handler and the close handler, so
                // resubscribing does not attach the close click twice.
                UnsubscribeFromViewEvents();
            }

            SetupActionFragment();
            SetupNavBarTitle();
            SubscribeToViewEvents();
        }

        private void SetupNavBarTitle()
        {
            if (_titleTextView == null) return;
            // Falls back to the localized page title when there is no view model or its title is
            // null.
            _titleTextView.Text = ViewModel?.NavBarTitleText ?? Strings.Biometrics_Block_The_App_Page_Title;
        }

        private void SetupActionFragment()
        {
            _actionFragment = new ActionFragment(
                DrawableIds.ForbiddenSignWithAppInside,
                ViewModel?.MessageTitleText ?? Strings.Biometrics_Block_The_App_Title,
                ViewModel?.MessageDescriptionText ?? Strings.Biometrics_Block_The_App_Description,
                (ViewModel?.IsUnblockButtonVisible ?? true) ? Strings.Biometrics_Block_The_App_Upper_Button : string.Empty,
                null, null, null);

            // CommitAllowingStateLoss lets the swap happen even after the activity state was
            // saved, accepting that it may not be restored.
            SupportFragmentManager
                ?.BeginTransaction()
                .Replace(
                    Resource.Id.baseLayout_fragmentReplaceLayout,
                    _actionFragment,
                    BiometricsBlockTheAppActionFragmentTag)
                .CommitAllowingStateLoss();
        }

        private void ActionFragmentOnMainButtonClicked(object sender, EventArgs e)
        {
            // The command runs without being awaited; the view model's ErrorHandler is passed in
            // for any failure.
            ViewModel?.UnblockAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            // Same pattern as the unblock button, using the close command.
            ViewModel?.CloseAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            // The intent's extras are read through this reader.
            return new ScaBlockAppParameterReader(intent);
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            // The fragment is disposed after the views, and every field is nulled so handlers that
            // run later find nothing to touch.
            _titleTextView?.Dispose();
            _titleTextView = null;
            _closeButton?.Dispose();
            _closeButton = null;
            _actionFragment?.Dispose();
            _actionFragment = null;
        }
    }
}
