/*
 * Hosts the screen where the user types an unblock code. A one-time-password fragment in the main
 * container collects the code and the button presses, and each one is forwarded to a command or
 * property on BiometricsUnBlockTheAppViewModel. Changes from the view model come back in two ways.
 * Property-change notifications enable the confirm button or swap in a full-page error
 * ActionFragment, and the reset command's Executed event clears the typed code. The view handlers
 * attach only if SetupControls has already created the fragments, and Cleanup disposes the views
 * and fragments.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Text;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.SCA;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.OneTimePassword;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using Android.Views;
using Android.Widget;
using static Android.Content.PM.ActivityInfo;

namespace DradaDor.Droid.Core.SCA
{
    [Activity (ScreenOrientation = ScreenOrientation.Portrait)]
    public class BiometricsUnBlockTheAppActivity : ActivityBase<BiometricsUnBlockTheAppViewModel>
    {
        private TextView _titleTextView;
        private AppCompatImageButton _backButton;
        /// <summary>
        /// Holds either the fragment the fragment manager still keeps under the shared tag or a new
        /// one built in SetupControls.
        /// </summary>
        private OneTimePasswordFragment _unblockAppFragment;

        /// <summary>
        /// One tag is shared by the code fragment and the error fragment, although each is placed
        /// in its own container.
        /// </summary>
        private const string BiometricsUnBlockTheAppActionFragmentTag = nameof(BiometricsUnBlockTheAppActionFragmentTag);
        /// <summary>
        /// Built empty on each SetupControls and filled by Init only when a full-page error
        /// arrives.
        /// </summary>
        private ActionFragment _errorActionFragment;
        protected override int LayoutId => Resource.Layout.activity_biometrics_unblock_the_app;
        protected override int? LoaderAnimationId => Resource.Id.activityLoader;

        public BiometricsUnBlockTheAppActivity()
        {
        }

        public BiometricsUnBlockTheAppActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// The title and back button are looked up inside the toolbar. If the layout has no
        /// toolbar, both stay null and every later use of them is null-guarded.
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
                _titleTextView.Text = Strings.Biometrics_UnBlock_The_App_Page_Title;
            }
            _backButton?.SetImageResource(Resource.Drawable.Icons_Close_Black_24);
            // Because the tag is shared, FindFragmentByTag can return the error ActionFragment. In
            // that case the `as` cast yields null and a new code fragment is built instead.
            _unblockAppFragment = SupportFragmentManager.FindFragmentByTag(BiometricsUnBlockTheAppActionFragmentTag) as OneTimePasswordFragment ?? new OneTimePasswordFragment(Strings.Biometrics_UnBlock_The_App_Title, 6);
            // CommitAllowingStateLoss lets the transaction run even after the activity state was
            // saved. The cost is that it may be dropped if the activity is later restored from
            // that state.
            SupportFragmentManager?.BeginTransaction()
                .Replace(Resource.Id.containerLayout, _unblockAppFragment, BiometricsUnBlockTheAppActionFragmentTag)
                .CommitAllowingStateLoss();

            _errorActionFragment = new ActionFragment();
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new BiometricsParameterReader(intent);
        }

        /// <summary>
        /// Only navigation to PinSetActivity gets a parameter writer; every other target gets null.
        /// </summary>
        protected override IParameterWriter GetParameterWriterFor(System.Type activity, Intent intent)
        {
            if (activity == typeof(PinSetActivity))
            {
                return new BiometricsParameterWriter(intent);
            }

            return default;
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            // Attaches nothing if SetupControls has not yet created the fragment, because the null
            // check skips it.
            if (_unblockAppFragment != null)
            {
                _unblockAppFragment.ConfirmOtpButtonPressed += UnblockAppFragmentOnConfirmUnblockCodeButtonPressed;
                _unblockAppFragment.RequestNewOtpButtonPressed += UnblockAppFragmentOnRequestUnblockCodeButtonPressed;
                _unblockAppFragment.OtpInputChanged += UnblockAppFragmentOnOtpInputChanged;
            }
            if (_backButton != null)
            {
                _backButton.Click += BackButtonOnClick;
            }

            if (_errorActionFragment != null)
            {
                _errorActionFragment.OnMainButtonClicked += ActionFragmentOnOnMainButtonClicked;
                _errorActionFragment.OnSecondaryButtonClicked += ActionFragmentOnOnSecondaryButtonClicked;
            }
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();
            // If the command is absent, no handler is attached and the view model never clears the
            // input field.
            if (ViewModel?.ResetPukFieldReverseAsyncCommand != null)
            {
                ViewModel.ResetPukFieldReverseAsyncCommand.Executed += OnResetPukFieldReverseAsyncCommandExecuted;
            }
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();
            if (ViewModel?.ResetPukFieldReverseAsyncCommand != null)
            {
                ViewModel.ResetPukFieldReverseAsyncCommand.Executed -= OnResetPukFieldReverseAsyncCommandExecuted;
            }
        }

        /// <summary>
        /// Empties the code field on the fragment after the view model's reset command has run.
        /// </summary>
        private void OnResetPukFieldReverseAsyncCommandExecuted(object sender, EventArgs e)
        {
            _unblockAppFragment?.ClearUserInputField();
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_unblockAppFragment != null)
            {
                _unblockAppFragment.ConfirmOtpButtonPressed -= UnblockAppFragmentOnConfirmUnblockCodeButtonPressed;
                _unblockAppFragment.RequestNewOtpButtonPressed -= UnblockAppFragmentOnRequestUnblockCodeButtonPressed;
                _unblockAppFragment.OtpInputChanged -= UnblockAppFragmentOnOtpInputChanged;
            }
            if (_backButton != null)
            {
                _backButton.Click -= BackButtonOnClick;
            }

            if (_errorActionFragment != null)
            {
                _errorActionFragment.OnMainButtonClicked -= ActionFragmentOnOnMainButtonClicked;
                _errorActionFragment.OnSecondaryButtonClicked -= ActionFragmentOnOnSecondaryButtonClicked;
            }
        }

        #region Handlers
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            // CanConfirmCode maps straight onto the confirm button's enabled state. Any other
            // property besides ScaErrorDisplayMessageType is handled only by the base call.
            if (propertyName == nameof(ViewModel.CanConfirmCode))
            {
                _unblockAppFragment?.EnableConfirmButton(ViewModel.CanConfirmCode);
            }
            else
                if (propertyName == nameof(ViewModel.ScaErrorDisplayMessageType))
                {
                    DisplayErrorMessage();
                }
        }

        /// <summary>
        /// A full-page error needs ErrorData; without it nothing is shown. NoError puts the code
        /// fragment back in the main container, which lets the fragment show the error itself.
        /// </summary>
        private void DisplayErrorMessage()
        {
            // The `or` pattern binds only to the message type, so the test reads as (type is
            // DinoFullPage or TimeoutFullPage) && ErrorData != null && fragment != null. Any type
            // other than those two and NoError matches neither branch and changes nothing.
            if (ViewModel?.ScaErrorDisplayMessageType is ScaErrorDisplayMessageType.DinoFullPage or ScaErrorDisplayMessageType.TimeoutFullPage && ViewModel?.ErrorData != null && _errorActionFragment != null)
            {
                // The image is fixed, while the title, message and both button labels come from
                // ErrorData.
                _errorActionFragment.Init(Resource.Drawable.img_cvv_error, ViewModel.ErrorData.Title, ViewModel.ErrorData.Message, ViewModel.ErrorData.PrimaryButtonText, ViewModel.ErrorData.SecondaryButtonText);
                SupportFragmentManager?.BeginTransaction()
                    .Replace(Resource.Id.actionFragmentContainerLayout, _errorActionFragment, BiometricsUnBlockTheAppActionFragmentTag)
                    .CommitAllowingStateLoss();
            }
            else if(ViewModel?.ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.NoError)
            {
                // Only the main container is replaced here; the fragment placed in
                // actionFragmentContainerLayout is not touched by this branch.
                SupportFragmentManager?.BeginTransaction()
                    .Replace(Resource.Id.containerLayout, _unblockAppFragment, BiometricsUnBlockTheAppActionFragmentTag)
                    .CommitAllowingStateLoss();
            }
        }

        private void ActionFragmentOnOnSecondaryButtonClicked(object sender, EventArgs e)
        {
            // The call is not awaited, so the click returns at once and any failure is passed to
            // the view model's ErrorHandler.
            ViewModel?.ErrorSecondaryButtonAsyncCommand?.ExecuteSafeAsync(ViewModel?.ErrorHandler);
        }

        private void ActionFragmentOnOnMainButtonClicked(object sender,EventArgs e)
        {
            ViewModel?.ErrorPrimaryButtonAsyncCommand?.ExecuteSafeAsync(ViewModel?.ErrorHandler);
        }

        private void UnblockAppFragmentOnOtpInputChanged(object sender, EventArgs e)
        {
            if(ViewModel != null)
            {
                // The hard cast throws InvalidCastException if the fragment raises this event with
                // any other EventArgs type. A null Text gives a null UnBlockCode.
                ViewModel.UnBlockCode = ((TextChangedEventArgs)e).Text?.ToString();
            }
        }

        /// <summary>
        /// Both fragment handlers start their command without awaiting it and route failures to
        /// ErrorHandler. With no view model or no command, the press does nothing.
        /// </summary>
        private void UnblockAppFragmentOnConfirmUnblockCodeButtonPressed(object sender, EventArgs e) => ViewModel?.ConfirmAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        private void UnblockAppFragmentOnRequestUnblockCodeButtonPressed(object sender, EventArgs e) => ViewModel?.SendUnblockCodeAgainAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);

        private void BackButtonOnClick(object sender, EventArgs e) => ViewModel?.BackAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);

        /// <summary>
        /// Base back handling runs first and then BackAsyncCommand, so the system back key does
        /// both, while the toolbar button runs only the command.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            ViewModel?.BackAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }
        #endregion

        /// <summary>
        /// Each field is disposed after the base cleanup and then set to null, so the later null
        /// checks in this class skip it.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _titleTextView?.Dispose();
            _titleTextView = null;

            _backButton?.Dispose();
            _backButton = null;

            _unblockAppFragment?.Dispose();
            _unblockAppFragment = null;

            _errorActionFragment?.Dispose();
            _errorActionFragment = null;
        }
    }
}
