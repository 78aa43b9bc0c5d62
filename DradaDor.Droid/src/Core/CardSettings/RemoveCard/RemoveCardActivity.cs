/*
 * Runs the card-removal flow as three pages inside one activity: a confirmation request, a
 * one-time password and a success page, each in its own container. The view model's ModalPage
 * chooses the page. SwitchBetweenFragments is called from UpdateBindings and on every ModalPage
 * change. It finds or creates that page's fragment by tag, wires its events to handlers that fire
 * view-model commands, replaces it into its container and then makes only that container visible.
 * CanConfirmOtp is passed on to the password fragment's confirm button. UnsubscribeFromViewEvents
 * detaches the handlers, and Cleanup disposes the held views and fragments.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using Android.Widget;
using DradaDor.Core.Modules.CardSettings.RemoveCard;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Core.OneTimePassword;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using Android.Views;

namespace DradaDor.Droid.Core.CardSettings.RemoveCard
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class RemoveCardActivity : RemoveLastCardActivityBaseWithCancel<RemoveCardViewModel>
    {
        /// <summary>
        /// Each Setup method uses its tag to find a fragment that the fragment manager already
        /// holds, for example after recreation, instead of creating a duplicate.
        /// </summary>
        private const string SuccessFragmentTag = "RemoveCardSuccessFragmentTag";
        private const string OneTimePasswordFragmentTag = "RemoveCardOneTimePasswordFragmentTag";
        private const string ConfirmationRequestFragmentTag = "RemoveCardConfirmationRequestFragmentTag";

        private AppCompatImageButton _closeButton;

        private TextView _titleTextView;

        private View _successfullyRemovedView;
        private View _oneTimePasswordView;
        private View _confirmationRequestView;

        private AllSetFragment _successFragment;
        private OneTimePasswordFragment _oneTimePasswordFragment;
        private RemoveCardConfirmationRequestFragment _removeCardConfirmationRequestFragment;

        public const string ProductRefExtra = "ProductRefExtra";
        public const string CardRefExtra = "CardRefExtra";
        public const string CardClassExtra = "CardClassExtra";

        protected override int LayoutId => Resource.Layout.ActivityRemoveCard;

        protected override int? ErrorViewId => Resource.Id.serviceErrorFragment;

        protected override int? LoaderAnimationId => Resource.Id.loaderAnimationView;

        public RemoveCardActivity()
        {
        }

        /// <summary>
        /// The Xamarin.Android runtime uses this constructor to wrap an existing Java instance,
        /// while Android itself creates the activity through the parameterless one.
        /// </summary>
        public RemoveCardActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            // The close button and title are inside the included toolbar, so they are looked up
            // through it. If the header is missing, both fields stay null and later code skips
            // them.
            var headerLayout = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.headerInclude);

            if (headerLayout != null)
            {
                _closeButton = headerLayout.FindViewById<AppCompatImageButton>(Resource.Id.leftActionButton);

                _titleTextView = headerLayout.FindViewById<TextView>(Resource.Id.titleTextView);
            }
            _oneTimePasswordView = FindViewById<View>(Resource.Id.oneTimePasswordView);
            _successfullyRemovedView = FindViewById<View>(Resource.Id.successfullyRemovedView);
            _confirmationRequestView = FindViewById<View>(Resource.Id.confirmationRequestView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_titleTextView != null)
            {
                // The title is set once here and is not bound to the view model.
                _titleTextView.Text = Strings.Remove_Card;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click += OnCloseButtonTouchUpInside;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // The page switch runs on a binding refresh as well as on ModalPage changes, so the
            // visible page follows the view model's current value and not only later changes.
            SwitchBetweenFragments();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ViewModel.ModalPage):
                    SwitchBetweenFragments();
                    break;

                case nameof(ViewModel.CanConfirmOtp):
                    // Only a password fragment that has already been set up receives the new
                    // enabled state. Before that, the null-conditional skips the call.
                    _oneTimePasswordFragment?.EnableConfirmButton(ViewModel.CanConfirmOtp);
                    break;
            }
        }

        /// <summary>
        /// At most one Setup method runs, because ModalPage holds a single value. A page other than
        /// the three known ones sets nothing up, and ShowFragment then hides all three containers.
        /// A null view model leaves everything as it is.
        /// </summary>
        private void SwitchBetweenFragments()
        {
            if (ViewModel != null)
            {
                if (ViewModel.ModalPage == RemoveCardPage.RemovalConfirmation)
                {
                    SetupConfirmationRequestFragment();
                }

                if (ViewModel.ModalPage == RemoveCardPage.Otp)
                {
                    SetupOneTimePasswordFragment();
                }

                if (ViewModel.ModalPage == RemoveCardPage.Success)
                {
                    SetupSuccessFragment();
                }

                ShowFragment(ViewModel.ModalPage);
            }
        }

        /// <summary>
        /// Each container is visible exactly when it matches activeStep. For example, activeStep
        /// Otp shows oneTimePasswordView and hides the confirmation and success containers.
        /// </summary>
        private void ShowFragment(RemoveCardPage activeStep)
        {
            if (_confirmationRequestView != null)
            {
                _confirmationRequestView.Visibility = activeStep == RemoveCardPage.RemovalConfirmation ? ViewStates.Visible : ViewStates.Gone;
            }

            if (_oneTimePasswordView != null)
            {
                _oneTimePasswordView.Visibility = activeStep == RemoveCardPage.Otp ? ViewStates.Visible : ViewStates.Gone;
            }

            if (_successfullyRemovedView != null)
            {
                _successfullyRemovedView.Visibility = activeStep == RemoveCardPage.Success ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        private void SetupConfirmationRequestFragment()
        {
            // A fragment found by tag keeps the disclaimer it was built with. CustomDisclaimerText
            // is read only when a new fragment has to be created.
            _removeCardConfirmationRequestFragment = (RemoveCardConfirmationRequestFragment)SupportFragmentManager.FindFragmentByTag(ConfirmationRequestFragmentTag)
                             ?? new RemoveCardConfirmationRequestFragment(ViewModel.CustomDisclaimerText);

            // The handler is removed before it is added, so a reused fragment instance holds it
            // only once and raises the command once per tap.
            _removeCardConfirmationRequestFragment.ConfirmButtonPressed -= OnConfirmationRequestConfirmButtonClick;
            _removeCardConfirmationRequestFragment.ConfirmButtonPressed += OnConfirmationRequestConfirmButtonClick;

            // Replace swaps out whatever the container held, and CommitAllowingStateLoss avoids
            // the exception a plain Commit throws once state has been saved.
            SupportFragmentManager?.BeginTransaction()
                                   .Replace(Resource.Id.confirmationRequestView, _removeCardConfirmationRequestFragment, ConfirmationRequestFragmentTag)
                                   .CommitAllowingStateLoss();
        }

        private void SetupOneTimePasswordFragment()
        {
            // The description string reaches only a newly created fragment; an existing one found
            // by tag keeps its own.
            _oneTimePasswordFragment = (OneTimePasswordFragment)SupportFragmentManager.FindFragmentByTag(OneTimePasswordFragmentTag)
                             ?? new OneTimePasswordFragment(Strings.ApplePay_One_Time_Password_Description);

            // The same rule applies here: all three handlers are removed before being added, so a
            // reused fragment holds each of them only once.
            _oneTimePasswordFragment.ConfirmOtpButtonPressed -= ConfirmOtpButtonPressed;
            _oneTimePasswordFragment.RequestNewOtpButtonPressed -= RequestNewOtpButtonPressed;
            _oneTimePasswordFragment.OtpInputChanged -= OtpInputChanged;
            _oneTimePasswordFragment.ConfirmOtpButtonPressed += ConfirmOtpButtonPressed;
            _oneTimePasswordFragment.RequestNewOtpButtonPressed += RequestNewOtpButtonPressed;
            _oneTimePasswordFragment.OtpInputChanged += OtpInputChanged;

            SupportFragmentManager?.BeginTransaction()
                                  .Replace(Resource.Id.oneTimePasswordView, _oneTimePasswordFragment, OneTimePasswordFragmentTag)
                                  .CommitAllowingStateLoss();
        }

        private void SetupSuccessFragment()
        {
            KeyboardHelper.HideSoftKeyboard(this);

            // The three strings are used only when no fragment under SuccessFragmentTag exists
            // yet. The soft keyboard is hidden before this final page appears.
            _successFragment = (AllSetFragment)SupportFragmentManager.FindFragmentByTag(SuccessFragmentTag)
                                               ?? new AllSetFragment(Strings.Cards_Title,
                                                                     Strings.You_Are_All_Set,
                                                                     Strings.Card_Removed_Successfully_Message);

            _successFragment.NavigationButtonPressed -= NavigateToCardListOnButtonClick;
            _successFragment.NavigationButtonPressed += NavigateToCardListOnButtonClick;

            SupportFragmentManager?.BeginTransaction()
                                   .Replace(Resource.Id.successfullyRemovedView, _successFragment, SuccessFragmentTag)
                                   .CommitAllowingStateLoss();
        }

        /// <summary>
        /// Copies the typed text into the view model on each change. The cast requires the fragment
        /// to raise OtpInputChanged with TextChangedEventArgs; any other argument type throws
        /// InvalidCastException.
        /// </summary>
        private void OtpInputChanged(object sender, EventArgs e)
        {
            if (ViewModel != null)
            {
                ViewModel.Otp = ((Android.Text.TextChangedEventArgs)e).Text.ToString();
            }
        }

        private void OnConfirmationRequestConfirmButtonClick(object sender, EventArgs e)
        {
            // The command's task is started without being awaited, and failures go to the view
            // model's error handler.
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.ConfirmRemovalAsyncCommand?.ExecuteAsync(),
                                                 ViewModel.ErrorHandler,
                                                 default,
                                                 nameof(OnConfirmationRequestConfirmButtonClick));
        }

        private void RequestNewOtpButtonPressed(object sender, EventArgs e)
        {
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.SendAgainEmailAsyncCommand.ExecuteAsync(),
                                                 ViewModel.ErrorHandler,
                                                 default,
                                                 nameof(RequestNewOtpButtonPressed));
        }

        private void ConfirmOtpButtonPressed(object sender, EventArgs e)
        {
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.ConfirmOtpAsyncCommand.ExecuteAsync(),
                                                 ViewModel.ErrorHandler,
                                                 default,
                                                 nameof(ConfirmOtpButtonPressed));
        }

        private void NavigateToCardListOnButtonClick(object sender, EventArgs args)
        {
            // Unlike the other handlers, this one passes no error handler.
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.NavigateToCardListAsyncCommand.ExecuteAsync(),
                                                 null,
                                                 default,
                                                 nameof(NavigateToCardListOnButtonClick));
        }

        private void OnCloseButtonTouchUpInside(object sender, EventArgs e)
        {
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.CancelAsyncCommand.ExecuteAsync(),
                                                 ViewModel.ErrorHandler,
                                                 default,
                                                 nameof(OnCloseButtonTouchUpInside));
        }

        /// <summary>
        /// Detaches this class's own handlers before calling the base, the reverse of the order in
        /// SubscribeToViewEvents. Fragment handlers are removed only for fragments already set up,
        /// and removing a handler that was never attached has no effect.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            if (_closeButton != null)
            {
                _closeButton.Click -= OnCloseButtonTouchUpInside;
            }

            if (_oneTimePasswordFragment != null)
            {
                _oneTimePasswordFragment.ConfirmOtpButtonPressed -= ConfirmOtpButtonPressed;
                _oneTimePasswordFragment.RequestNewOtpButtonPressed -= RequestNewOtpButtonPressed;
                _oneTimePasswordFragment.OtpInputChanged -= OtpInputChanged;
            }

            if (_successFragment != null)
            {
                _successFragment.NavigationButtonPressed -= NavigateToCardListOnButtonClick;
            }

            if (_removeCardConfirmationRequestFragment != null)
            {
                _removeCardConfirmationRequestFragment.ConfirmButtonPressed -= OnConfirmationRequestConfirmButtonClick;
            }

            base.UnsubscribeFromViewEvents();
        }

        /// <summary>
        /// On the success page, back runs the same card-list navigation as the success button
        /// instead of the base back handling. On every other page, the base class decides what back
        /// does.
        /// </summary>
        public override void OnBackPressed()
        {
            if (ViewModel?.ModalPage == RemoveCardPage.Success)
            {
                TaskUtilities.FireAndForgetSafeAsync(ViewModel?.NavigateToCardListAsyncCommand.ExecuteAsync(),
                                                     ViewModel.ErrorHandler,
                                                     default,
                                                     nameof(OnBackPressed));
            }
            else
            {
                base.OnBackPressed();
            }
        }

        /// <summary>
        /// Removal has its own parameter reader and writer types. The target activity type is not
        /// used when choosing the writer.
        /// </summary>
        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new RemoveCardParameterReader(intent);
        }

        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            return new RemoveCardParameterWriter(intent);
        }

        /// <summary>
        /// After the base cleanup, each held view and fragment peer is disposed and its field
        /// nulled, so a repeated Cleanup finds nulls and skips them.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _closeButton?.Dispose();
            _closeButton = null;

            _titleTextView?.Dispose();
            _titleTextView = null;

            _removeCardConfirmationRequestFragment?.Dispose();
            _removeCardConfirmationRequestFragment = null;

            _confirmationRequestView?.Dispose();
            _confirmationRequestView = null;

            _oneTimePasswordView?.Dispose();
            _oneTimePasswordView = null;

            _oneTimePasswordFragment?.Dispose();
            _oneTimePasswordFragment = null;

            _successfullyRemovedView?.Dispose();
            _successfullyRemovedView = null;

            _successFragment?.Dispose();
            _successFragment = null;
        }
    }
}
