/*
 * Hosts the one-time-password fragment in the add-card wizard and connects it to
 * OneTimePasswordViewModel. OnViewModelPropertyChanged maps view model property changes to
 * fragment setters. Fragment events go to the view model's async commands, or to NavigateNext for
 * confirm. The fragment is created or recovered in SetupControls, and event handlers attach only
 * once it exists. Before navigating on, focus moves off the code field and the keyboard is hidden.
 */
using Android.App;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.AddCard;
using DradaDor.Droid.Base;
using DradaDor.Droid.Helpers;
using AndroidX.ConstraintLayout.Widget;

namespace DradaDor.Droid.Core.AddCard
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public partial class OneTimePasswordActivity : WizardStepActivityBase<OneTimePasswordViewModel>
    {
        /// <summary>
        /// Tag used to find the fragment again after the activity is recreated, so the container
        /// does not get a second instance.
        /// </summary>
        const string OneTimePasswordFragmentTag = nameof(AddCardOneTimePasswordFragment) + "Tag";

        AddCardOneTimePasswordFragment _oneTimePasswordFragment;
        View _oneTimePasswordView;
        ConstraintLayout _addCardOtpConstraintLayout;

        protected override int LayoutId => Resource.Layout.AddCardOneTimePasswordActivity;
        protected override int? LoaderAnimationId => Resource.Id.loading_animation;

        #region Constructors

        public OneTimePasswordActivity() : base()
        {
        }

        /// <summary>
        /// Constructor the Xamarin.Android runtime uses to wrap an existing Java instance.
        /// </summary>
        public OneTimePasswordActivity(System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        #endregion

        protected override void FindControls()
        {
            base.FindControls();

            _oneTimePasswordView = FindViewById<View>(Resource.Id.oneTimePasswordFragmentContainer);
            _addCardOtpConstraintLayout = FindViewById<ConstraintLayout>(Resource.Id.fragment_add_card_otp_constraintLayout);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            SetupOneTimePasswordFragment();
        }

        /// <summary>
        /// Focusing the layout pulls focus away from the code field before the keyboard is hidden,
        /// so focus no longer sits on the field when the next step appears.
        /// </summary>
        protected override void BeforeNavigatingNext()
        {
            base.BeforeNavigatingNext();

            _addCardOtpConstraintLayout?.RequestFocus();
            KeyboardHelper.HideSoftKeyboard(this);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ViewModel.IsOtpValid):
                    // The error text is passed on every change of validity; the fragment ignores
                    // it when the code is valid.
                    _oneTimePasswordFragment?.ManageError(ViewModel.IsOtpValid, ViewModel?.OtpInputError);
                    break;

                case nameof(ViewModel.OtpCodeDetails):
                    _oneTimePasswordFragment?.SetOtpDetails(ViewModel?.OtpCodeDetails);
                    break;

                case nameof(ViewModel.OtpCodeTitle):
                    _oneTimePasswordFragment?.SetOtpTitle(ViewModel?.OtpCodeTitle);
                    break;

                // Any of these three changes re-sends all three values, because
                // SetElementsVisibility takes them together.
                case nameof(ViewModel.OtpCodeHint):
                case nameof(ViewModel.ShouldDisplayFullOtpPage):
                case nameof(ViewModel.ShouldDisplaySendAgainButton):
                    _oneTimePasswordFragment?.SetElementsVisibility(
                        ViewModel.ShouldDisplayFullOtpPage,
                        ViewModel.ShouldDisplaySendAgainButton,
                        ViewModel.OtpCodeHint);
                    break;

                case nameof(ViewModel.CanContinue):
                    _oneTimePasswordFragment?.SetEnableConfirm(ViewModel.CanContinue);
                    break;

                case nameof(ViewModel.Otp):
                    // Writing Otp into the field raises the fragment's text event, which runs
                    // UpdateOtpAsyncCommand with that value again.
                    _oneTimePasswordFragment?.ClearOtp(ViewModel.Otp);
                    break;

                case nameof(ViewModel.InputMaxLength):
                    _oneTimePasswordFragment?.SetUserInputMaxLength(ViewModel.InputMaxLength);
                    break;
            };
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            
            // The fragment caches these texts, so they still apply if its views are not built yet.
            _oneTimePasswordFragment?.SetOtpDetails(ViewModel?.OtpCodeDetails);
            _oneTimePasswordFragment?.SetOtpTitle(ViewModel?.OtpCodeTitle);
        }

        void SetupOneTimePasswordFragment()
        {
            // Reuses a fragment the manager already holds under the tag, as after recreation, and
            // creates one otherwise; Replace then puts it in the container.
            _oneTimePasswordFragment = (AddCardOneTimePasswordFragment)SupportFragmentManager.FindFragmentByTag(OneTimePasswordFragmentTag) 
                ?? new AddCardOneTimePasswordFragment();

            SupportFragmentManager?
                .BeginTransaction()
                .Replace(Resource.Id.oneTimePasswordFragmentContainer, _oneTimePasswordFragment, OneTimePasswordFragmentTag)
                .CommitAllowingStateLoss();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_oneTimePasswordFragment != null)
            {
                _oneTimePasswordFragment.SendAgainButtonPressed += OnSendAgainButtonPressed;
                _oneTimePasswordFragment.ConfirmButtonPressed += OnConfirmButtonPressed;
                _oneTimePasswordFragment.TextFieldTextChanged += OnTextFieldTextChanged;
                _oneTimePasswordFragment.TextFieldFocusChanged += OnTextFieldFocusChanged;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_oneTimePasswordFragment != null)
            {
                _oneTimePasswordFragment.SendAgainButtonPressed -= OnSendAgainButtonPressed;
                _oneTimePasswordFragment.ConfirmButtonPressed -= OnConfirmButtonPressed;
                _oneTimePasswordFragment.TextFieldTextChanged -= OnTextFieldTextChanged;
                _oneTimePasswordFragment.TextFieldFocusChanged -= OnTextFieldFocusChanged;
            }
        }

        /// <summary>
        /// If the view model or command is null, the whole chain is skipped. Otherwise the task is
        /// not awaited but handed to FireAndForgetSafeAsync with the view model's ErrorHandler.
        /// </summary>
        void OnTextFieldFocusChanged(object sender, System.EventArgs e)
        {
            ViewModel?
                .OnEditFieldFocusAsyncCommand
                ?.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// Passes the field's full text to UpdateOtpAsyncCommand after each edit, started the same
        /// way as the focus handler.
        /// </summary>
        void OnTextFieldTextChanged(object sender, string e)
        {
            ViewModel?
                .UpdateOtpAsyncCommand
                ?.ExecuteAsync(e)
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// Confirm runs no command here; it goes straight to the wizard's NavigateNext.
        /// </summary>
        void OnConfirmButtonPressed(object sender, System.EventArgs e)
        {
            NavigateNext();
        }

        void OnSendAgainButtonPressed(object sender, System.EventArgs e)
        {
            ViewModel?
                .SendAgainAsyncCommand
                ?.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// Disposes the wrappers for the container view, fragment and layout, and nulls the fields
        /// so the ?. calls elsewhere skip them.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _oneTimePasswordView?.Dispose();
            _oneTimePasswordView = null;

            _oneTimePasswordFragment?.Dispose();
            _oneTimePasswordFragment = null;

            _addCardOtpConstraintLayout?.Dispose();
            _addCardOtpConstraintLayout = null;
        }
    }
}
