/*
 * Shows the card replacement fee in one of two fragments: one for a balance that covers the fee
 * and one for a balance that does not. Only the fragment matching ViewModel.ReplacementFeeType is
 * visible. SetupControls creates or reuses both fragments and commits them at once into their own
 * containers. Changes to the fee or its type push the fee into the matching fragment and refresh
 * visibility. Both continue buttons run the same confirm command, and the close button runs the
 * cancel command, each without awaiting.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.CardSettings.BlockPermanently.ReplacementFeeDetails;
using DradaDor.Droid.Base;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.CardSettings.BlockPermanently.ReplacementFee
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ReplacementFeeActivity : ActivityBaseWithRetry<ReplacementFeeViewModel>
    {
        #region Constants

        /// <summary>
        /// The tags let SetupControls find fragments the manager already holds instead of adding
        /// new ones.
        /// </summary>
        private const string SufficientBalanceFragmentTag = nameof(SufficientBalanceFragmentTag);
        private const string InsufficientBalanceFragmentTag = nameof(InsufficientBalanceFragmentTag);

        #endregion

        #region Properties

        protected override int LayoutId => Resource.Layout.activity_card_replacement_fee;
        protected override int? LoaderAnimationId => Resource.Id.lavLoader;
        /// <summary>
        /// The id of the error layout, handed to the retry base class.
        /// </summary>
        protected override int? ErrorViewId => Resource.Id.layoutError;

        #endregion

        #region Attributes

        private View _sufficientBalanceView;
        private View _insufficientBalanceView;
        private SufficientBalanceFragment _sufficientBalanceFragment;
        private InsufficientBalanceFragment _insufficientBalanceFragment;
        private AppCompatImageButton _closeButton;
        private TextView _titleTextView;

        #endregion

        #region Constructors

        public ReplacementFeeActivity() { }

        public ReplacementFeeActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        #endregion

        #region Methods

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            // Visibility is refreshed whenever the bindings update, so the shown fragment follows
            // the current fee type.
            ShowFragment();
        }

        protected override void FindControls()
        {
            base.FindControls();
            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            if (toolbar != null)
            {
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.btnClose);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.tvTitle);
            }
            _sufficientBalanceView = FindViewById(Resource.Id.layoutSufficientBalanceFragment);
            _insufficientBalanceView = FindViewById(Resource.Id.layoutInsufficientBalanceFragment);
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            if (_titleTextView != null)
            {
                _titleTextView.Text = DradaDor.Localization.Strings.Block_And_Replace;
            }
            // Both fragments are created up front even though only one is shown, so a later type
            // change only flips visibility.
            SetupSufficientBalanceFragment();
            SetupInsufficientBalanceFragment();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click += OnCloseButtonTouchUpInside;
            }

            if (_sufficientBalanceFragment != null)
            {
                // Both continue events share one handler, so the insufficient balance fragment's
                // I-got-it button also runs ConfirmAsyncCommand; the view model decides what that
                // means for each type.
                _sufficientBalanceFragment.ContinueButtonClicked += OnContinueButtonClick;
            }
            
            if (_insufficientBalanceFragment != null)
            {
                _insufficientBalanceFragment.ContinueButtonClicked += OnContinueButtonClick;
            }
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                // A type change passes the current fee to the fragment for the new type and
                // toggles visibility.
                case nameof(ViewModel.ReplacementFeeType):
                    SetFee(ViewModel?.ReplacementFee);
                    break;
                case nameof(ViewModel.ReplacementFee):
                    SetFee(ViewModel.ReplacementFee);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only the fragment for the current type gets the new fee. If the type changes later, this
        /// runs again so the newly shown fragment gets the current fee.
        /// </summary>
        private void SetFee(string replacementFee)
        {
            if (ViewModel == null)
                return;

            // A type other than these two stores no fee anywhere, and ShowFragment then hides both
            // containers.
            switch (ViewModel.ReplacementFeeType)
            {
                case ReplacementFeeType.SufficientBalance:
                    _sufficientBalanceFragment.SetFee(replacementFee);
                    break;
                case ReplacementFeeType.InsufficientBalance:
                    _insufficientBalanceFragment.SetFee(replacementFee);
                    break;
                default:
                    break;
            }
            ShowFragment();
        }

        private void ShowFragment()
        {
            if (_sufficientBalanceView != null)
            {
                // A null view model compares unequal to both values, so both containers are Gone.
                // With InsufficientBalance, for example, this container is Gone and the next one
                // is Visible.
                _sufficientBalanceView.Visibility = ViewModel?.ReplacementFeeType == ReplacementFeeType.SufficientBalance
                                                  ? ViewStates.Visible
                                                  : ViewStates.Gone;
            }

            if (_insufficientBalanceView != null)
            {
                _insufficientBalanceView.Visibility = ViewModel?.ReplacementFeeType == ReplacementFeeType.InsufficientBalance
                                                    ? ViewStates.Visible
                                                    : ViewStates.Gone;
            }
        }

        private void SetupSufficientBalanceFragment()
        {
            // FindFragmentByTag returns a fragment the manager already holds, such as one rebuilt
            // after the activity was recreated. Only when none exists is a new one made with the
            // view model's current fee, or with null when there is no view model.
            // CommitNowAllowingStateLoss runs the transaction before returning, so the fragment is
            // attached as soon as this method ends.
            _sufficientBalanceFragment = (SufficientBalanceFragment)SupportFragmentManager.FindFragmentByTag(SufficientBalanceFragmentTag)
                                    ?? new SufficientBalanceFragment(ViewModel?.ReplacementFee);
            SupportFragmentManager
                ?.BeginTransaction()
                .Replace(Resource.Id.layoutSufficientBalanceFragment, _sufficientBalanceFragment, SufficientBalanceFragmentTag)
                .CommitNowAllowingStateLoss();
        }

        private void SetupInsufficientBalanceFragment()
        {
            // This uses the same lookup and synchronous commit as the sufficient balance fragment,
            // with its own container and tag.
            _insufficientBalanceFragment = (InsufficientBalanceFragment)SupportFragmentManager.FindFragmentByTag(InsufficientBalanceFragmentTag)
                                     ?? new InsufficientBalanceFragment(ViewModel?.ReplacementFee);
            SupportFragmentManager
                ?.BeginTransaction()
                .Replace(Resource.Id.layoutInsufficientBalanceFragment, _insufficientBalanceFragment, InsufficientBalanceFragmentTag)
                .CommitNowAllowingStateLoss();
        }

        protected override void UnsubscribeFromViewEvents()
        {
            // The handlers come off before the base runs, the reverse of SubscribeToViewEvents,
            // which calls the base first.
            if (_closeButton != null)
            {
                _closeButton.Click -= OnCloseButtonTouchUpInside;
            }

            if (_sufficientBalanceFragment != null)
            {
                _sufficientBalanceFragment.ContinueButtonClicked -= OnContinueButtonClick;
            }

            if (_insufficientBalanceFragment != null)
            {
                _insufficientBalanceFragment.ContinueButtonClicked -= OnContinueButtonClick;
            }

            base.UnsubscribeFromViewEvents();
        }

        private void OnCloseButtonTouchUpInside(object sender, EventArgs e)
        {
            // Closing runs CancelAsyncCommand; a null view model or null command short-circuits
            // the chain, so nothing runs.
            ViewModel?.CancelAsyncCommand?.ExecuteAsync()
                      .FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        private void OnContinueButtonClick(object sender, EventArgs e)
        {
            // Shared by both fragments; it starts the confirm command detached and hands
            // ErrorHandler to FireAndForgetSafeAsync.
            ViewModel?.ConfirmAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        /// <summary>
        /// Gets the parameter reader for the requested activity
        /// </summary>
        /// <returns>The <see cref="T:DradaDor.Base.ViewModels.IParameterReader" />.</returns>
        /// <param name="intent">Intent calling the activity.</param>
        protected override DradaDor.Base.ViewModels.IParameterReader GetParameterReaderFor(Intent intent)
        {
            // Parameters for the view model come from the starting intent through the card
            // settings reader.
            return new Core.Parameters.CardSettingsParameterReader(intent);
        }

        /// <summary>
        /// Gets the parameter writer for the requested activity
        /// </summary>
        /// <returns>The <see cref="T:DradaDor.Base.ViewModels.IParameterWriter" />.</returns>
        /// <param name="activity">Activity.</param>
        /// <param name="intent">Intent calling the activity.</param>
        protected override DradaDor.Base.ViewModels.IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            // The target type is ignored; every navigation from here uses the card settings
            // writer.
            return new Core.Parameters.CardSettingsParameterWriter(intent);
        }

        /// <summary>
        /// Dispose of ReplacementFeeActivity resources
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            // Views and fragments are disposed and nulled, so the null checks in the other methods
            // then skip them.
            _closeButton?.Dispose();
            _closeButton = null;

            _titleTextView?.Dispose();
            _titleTextView = null;

            _sufficientBalanceView?.Dispose();
            _sufficientBalanceView = null;

            _sufficientBalanceFragment?.Dispose();
            _sufficientBalanceFragment = null;

            _insufficientBalanceView?.Dispose();
            _insufficientBalanceView = null;

            _insufficientBalanceFragment?.Dispose();
            _insufficientBalanceFragment = null;
        }
        #endregion
    }
}
