/*
 * Runs the first screen of biometric registration and switches the shared fragment container
 * between a start page and an error page as the view model reports errors. SetupControls sets the
 * title, builds the start ActionFragment through SetupFragment and creates a blank error fragment.
 * The subscribe methods map the start button to StartTheSetupAsyncCommand, the error buttons to
 * the error commands and the toolbar button to CloseAsyncCommand. A change of
 * ScaErrorDisplayMessageType drives DisplayErrorMessage, which either fills and shows the error
 * fragment or rebuilds the start fragment. Navigation to PinSetActivity gets a
 * BiometricsParameterWriter for its intent.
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
using AndroidX.Fragment.App;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.SCA;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Droid.Base;
using DradaDor.Droid.Constants;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.SCA
{
    /// <summary>
    /// Registration screen for biometric login that swaps between the start fragment and an error
    /// fragment in the same container.
    /// </summary>
    [Activity(
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class BiometricsRegistrationActivity : ActivityBase<BiometricsRegistrationViewModel>
    {
        /// <summary>
        /// Both fragments are added under this one tag, so each Replace swaps out whichever of the
        /// two is showing.
        /// </summary>
        private const string BiometricsRegistrationActionFragmentTag = "BiometricsRegistrationActionFragmentTag";

        private TextView _titleTextView;
        private AppCompatImageButton _closeButton;
        /// <summary>
        /// Replaced by a new instance on every SetupFragment call.
        /// </summary>
        private ActionFragment _actionFragment;
        /// <summary>
        /// One instance is reused for every error; Init gives it new texts each time.
        /// </summary>
        private ActionFragment _errorActionFragment;

        protected override int LayoutId => Resource.Layout.Base;

        public BiometricsRegistrationActivity() : base() { }

        public BiometricsRegistrationActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<Toolbar>(Resource.Id.layoutBase_toolbar);

            if (toolbar != null)
            {
                // Without a toolbar both views stay null, and each later use is skipped by its
                // null check.
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.navBarLayoutTitle_titleTextView);
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.navBarLayoutBasic_closeImageButton);
            }
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if(_titleTextView != null)
            {
                _titleTextView.Text = Strings.Biometrics_Title;
            }

            SetupFragment();
            // Created empty and only filled through Init when an error is to be shown; it is made
            // after SetupFragment, so the subscribe call there skips its handlers.
            _errorActionFragment = new ActionFragment();
        }

        /// <summary>
        /// Builds a fresh start fragment with fixed localized texts, puts it into the container and
        /// wires its handlers.
        /// </summary>
        private void SetupFragment()
        {
            _actionFragment = new ActionFragment(
                DrawableIds.FingerprintHand,
                Strings.Biometrics_Registration_Title,
                Strings.Biometrics_Registration_Description,
                Strings.Biometrics_Registration_Start_Button,
                null);

            // CommitAllowingStateLoss lets the swap go through even after state is saved, at the
            // cost of losing it if the activity is restored from that state.
            SupportFragmentManager
                ?.BeginTransaction()
                .Replace(Resource.Id.baseLayout_fragmentReplaceLayout, _actionFragment, BiometricsRegistrationActionFragmentTag)
                .CommitAllowingStateLoss();

            // Subscribing here attaches handlers to each new fragment; the base
            // SubscribeToViewEvents detaches them first, so none is attached more than once.
            SubscribeToViewEvents();
        }

        protected override IParameterWriter GetParameterWriterFor(System.Type activity, Intent intent)
        {
            // Only navigation to PinSetActivity carries biometrics parameters; every other target
            // gets no writer.
            if (activity == typeof(PinSetActivity))
            {
                // The writer is built on the outgoing intent that starts PinSetActivity.
                return new BiometricsParameterWriter(intent);
            }

            return null;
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

            // Both error buttons are wired here, though the fragment's texts are only filled in
            // once DisplayErrorMessage calls Init.
            if (_errorActionFragment != null)
            {
                _errorActionFragment.OnMainButtonClicked += ActionFragmentOnOnMainButtonClicked;
                _errorActionFragment.OnSecondaryButtonClicked += ActionFragmentOnOnSecondaryButtonClicked;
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

            if (_errorActionFragment != null)
            {
                _errorActionFragment.OnMainButtonClicked -= ActionFragmentOnOnMainButtonClicked;
                _errorActionFragment.OnSecondaryButtonClicked -= ActionFragmentOnOnSecondaryButtonClicked;
            }
        }

        /// <summary>
        /// Only the error display type is handled; other property changes leave the page as it is.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ViewModel.ScaErrorDisplayMessageType):
                    DisplayErrorMessage();
                    break;
            }
        }

        /// <summary>
        /// For example, TimeoutFullPage with ErrorData set shows the error page, TimeoutFullPage
        /// with ErrorData null does nothing, and None brings the start page back; any other type
        /// leaves the container unchanged.
        /// </summary>
        private void DisplayErrorMessage()
        {
            // The error fragment is shown only if the view model asks for a full-page error and
            // error data is present; otherwise nothing changes.
            if (ViewModel?.ScaErrorDisplayMessageType is ScaErrorDisplayMessageType.DinoFullPage or ScaErrorDisplayMessageType.TimeoutFullPage &&
                ViewModel?.ErrorData != null)
            {
                // Inside this branch ViewModel cannot be null, since ErrorData was read through
                // it; only a missing error fragment, as after Cleanup, stops the swap.
                if (_errorActionFragment == null) return;

                _errorActionFragment.Init(
                    DrawableIds.SadFace,
                    ViewModel.ErrorData.Title,
                    ViewModel.ErrorData.Message,
                    ViewModel.ErrorData.PrimaryButtonText,
                    ViewModel.ErrorData.SecondaryButtonText);

                // Same tag and container as the start fragment, so the error page takes its place.
                SupportFragmentManager
                    ?.BeginTransaction()
                    .Replace(Resource.Id.baseLayout_fragmentReplaceLayout, _errorActionFragment, BiometricsRegistrationActionFragmentTag)
                    .CommitAllowingStateLoss();
            }
            else if(ViewModel?.ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.None)
            {
                // Going back to None rebuilds the start fragment from scratch.
                SetupFragment();
            }
        }

        /// <summary>
        /// The error page's second button runs ErrorSecondaryButtonAsyncCommand without waiting for
        /// it.
        /// </summary>
        private void ActionFragmentOnOnSecondaryButtonClicked(object sender, EventArgs e)
        {
            // Here ExecuteSafeAsync is used instead of ExecuteAsync followed by
            // FireAndForgetSafeAsync; in both cases errors go to the view model's error handler.
            ViewModel?.ErrorSecondaryButtonAsyncCommand?.ExecuteSafeAsync(ViewModel?.ErrorHandler);
        }

        /// <summary>
        /// The error page's main button runs ErrorPrimaryButtonAsyncCommand; its failures also
        /// reach ErrorHandler.
        /// </summary>
        private void ActionFragmentOnOnMainButtonClicked(object sender, EventArgs e)
        {
            ViewModel?.ErrorPrimaryButtonAsyncCommand?.ExecuteSafeAsync(ViewModel?.ErrorHandler);
        }

        /// <summary>
        /// The toolbar button closes through the view model, not by finishing the activity here.
        /// </summary>
        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            ViewModel?.CloseAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void ActionFragmentOnMainButtonClicked(object sender, EventArgs e)
        {
            // The main button on the start fragment begins the biometric setup.
            ViewModel?.StartTheSetupAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        /// <summary>
        /// Both fragments are disposed and the fields cleared, so a later DisplayErrorMessage
        /// returns early instead of using a disposed fragment.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _titleTextView?.Dispose();
            _titleTextView = null;
            _closeButton?.Dispose();
            _closeButton = null;
            _actionFragment?.Dispose();
            _actionFragment = null;
            _errorActionFragment?.Dispose();
            _errorActionFragment = null;
        }
    }
}
