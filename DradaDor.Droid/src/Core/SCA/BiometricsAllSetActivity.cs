/*
 * Shows the final biometrics setup screen, with an all-set fragment and a done button in a
 * container. A full-page SCA error from the view model swaps in an error fragment, and NoError
 * swaps the all-set fragment back. SetAllSetFragment rebuilds the all-set fragment on each binding
 * update and each description change, and creates the error fragment once. DisplayErrorMessage can
 * show an error only after that. The done, close, back and error buttons each start a view model
 * command with the view model's ErrorHandler and do not await it. Handlers on the fragments and
 * the close button are removed and re-added around every rebuild.
 */
#nullable enable

using Android.App;
using Android.Content.PM;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.SCA;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using System;

namespace DradaDor.Droid.Core.SCA
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class BiometricsAllSetActivity : ActivityBase<BiometricsAllSetViewModel>
    {
        /// <summary>
        /// Both fragments are placed under this one tag, so whichever one currently fills the
        /// container can be found by it.
        /// </summary>
        private const string BiometricsSetupActionFragmentTag = "BiometricsSetupActionFragmentTag";

        private TextView? _titleTextView;
        private AppCompatImageButton? _closeButton;

        /// <summary>
        /// Replaced with a new instance on every SetAllSetFragment call; the error fragment below
        /// is created once and reused.
        /// </summary>
        private AllSetFragment? _allSetFragment;
        private ActionFragment? _errorActionFragment;

        protected override int LayoutId => Resource.Layout.Core_SCA_Biometrics_AllSet;

        public BiometricsAllSetActivity()
        {
        }

        public BiometricsAllSetActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.Biometrics_AllSetFragment_Toolbar);

            if (toolbar != null)
            {
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.Biometrics_AllSetFragment_TitleText);
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.Biometrics_AllSetFragment_CloseImageButton);
            }
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_titleTextView != null)
            {
                _titleTextView.Text = Strings.Biometrics_Title;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetAllSetFragment();
        }

        /// <summary>
        /// Changes to other properties are ignored here.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string? propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ViewModel.ScaErrorDisplayMessageType):
                    DisplayErrorMessage();
                    break;
                case nameof(ViewModel.DescriptionForAllSet):
                    SetAllSetFragment();
                    break;
            }
        }

        private void SetAllSetFragment()
        {
            // Without a view model there is no description to show, so neither fragment is
            // created.
            if (ViewModel == null)
            {
                return;
            }

            // Handlers on the current fragments are removed before the all-set fragment is rebuilt
            // and everything is subscribed again below.
            UnsubscribeFromViewEvents();

            // The fragment is rebuilt so that it shows the current DescriptionForAllSet.
            _allSetFragment = new AllSetFragment(Strings.Common_Button_Done,
                Strings.You_Are_All_Set,
                ViewModel.DescriptionForAllSet);

            // Replace removes whatever fragment is in the container, including an error fragment.
            // CommitAllowingStateLoss lets the swap go through even after the activity's state has
            // been saved, but then the change is not kept in that saved state.
            SupportFragmentManager?.BeginTransaction()?.Replace(Resource.Id.Biometrics_AllSetFragment_FragmentContainer, _allSetFragment, BiometricsSetupActionFragmentTag)?.CommitAllowingStateLoss();

            // Created only on the first call; later rebuilds keep the same instance, so the same
            // handlers are removed and re-added around each rebuild.
            _errorActionFragment ??= new ActionFragment();

            // This runs on every binding update and on every description change; the handlers were
            // removed above, so each is attached once.
            SubscribeToViewEvents();
        }

        private void DisplayErrorMessage()
        {
            // A full-page error needs ErrorData for its texts; without it nothing is shown and the current
            // fragment stays.
            if (ViewModel?.ScaErrorDisplayMessageType is ScaErrorDisplayMessageType.DinoFullPage or ScaErrorDisplayMessageType.TimeoutFullPage
                && ViewModel.ErrorData != null)
            {
                // The error fragment exists only after SetAllSetFragment has run with a view
                // model; an error reported before that is not shown.
                if (_errorActionFragment == null)
                {
                    return;
                }

                // Init fills the error fragment with the illustration and the four ErrorData
                // texts; its two buttons lead to the handlers below.
                _errorActionFragment.Init(Resource.Drawable.Core_SCA_Oops_Ilustration,
                    ViewModel.ErrorData.Title,
                    ViewModel.ErrorData.Message,
                    ViewModel.ErrorData.PrimaryButtonText,
                    ViewModel.ErrorData.SecondaryButtonText);

                SupportFragmentManager?.BeginTransaction()?.Replace(Resource.Id.Biometrics_AllSetFragment_FragmentContainer, _errorActionFragment, BiometricsSetupActionFragmentTag)?.CommitAllowingStateLoss();
            }
            else if (ViewModel?.ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.NoError)
            {
                // NoError puts the all-set fragment back in the container, which clears
                // an error fragment shown earlier.
                SupportFragmentManager?.BeginTransaction()?.Replace(Resource.Id.Biometrics_AllSetFragment_FragmentContainer, _allSetFragment, BiometricsSetupActionFragmentTag)?.CommitAllowingStateLoss();
            }
        }

        #region Other

        /// <summary>
        /// Each error button runs its matching error command through ExecuteSafeAsync with the
        /// ErrorHandler, and the handler does not await it.
        /// </summary>
        private void ActionFragmentOnOnSecondaryButtonClicked(object sender, EventArgs e)
        {
            ViewModel?.ErrorSecondaryButtonAsyncCommand?.ExecuteSafeAsync(ViewModel?.ErrorHandler);
        }

        private void ActionFragmentOnOnMainButtonClicked(object sender, EventArgs e)
        {
            ViewModel?.ErrorPrimaryButtonAsyncCommand?.ExecuteSafeAsync(ViewModel?.ErrorHandler);
        }

        #endregion

        #region SubscribeToViewEvents and UnsubscribeFromViewEvents

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            // The null checks let this run before the fragments exist; SetAllSetFragment runs it
            // again once they do.
            if (_allSetFragment != null)
            {
                _allSetFragment.NavigationButtonPressed += AllSetFragmentOnNavigationButtonPressed;
            }

            if (_closeButton != null)
            {
                _closeButton.Click += CloseButtonOnClick;
            }

            if (_errorActionFragment != null)
            {
                _errorActionFragment.OnMainButtonClicked += ActionFragmentOnOnMainButtonClicked;
                _errorActionFragment.OnSecondaryButtonClicked += ActionFragmentOnOnSecondaryButtonClicked;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_allSetFragment != null)
            {
                _allSetFragment.NavigationButtonPressed -= AllSetFragmentOnNavigationButtonPressed;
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

        #endregion

        /// <summary>
        /// The activity's parameters are read from its intent by a BiometricsParameterReader.
        /// </summary>
        protected override IParameterReader GetParameterReaderFor(Android.Content.Intent intent)
        {
            return new BiometricsParameterReader(intent);
        }

        private void AllSetFragmentOnNavigationButtonPressed(object sender, EventArgs e)
        {
            ViewModel?.DoneAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            ViewModel?.CloseAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        /// <summary>
        /// Base is not called, so back does not close the activity the default way; it runs the
        /// same close command as the toolbar button.
        /// </summary>
        public override void OnBackPressed()
        {
            ViewModel?.CloseAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        /// <summary>
        /// Views and fragments are disposed first, then their fields are cleared.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _titleTextView?.Dispose();
            _titleTextView = null;

            _closeButton?.Dispose();
            _closeButton = null;

            _allSetFragment?.Dispose();
            _allSetFragment = null;

            _errorActionFragment?.Dispose();
            _errorActionFragment = null;
        }
    }
}
