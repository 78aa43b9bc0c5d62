/*
 * Shows a payment authentication screen that can appear over the lock screen, copying the view
 * model's information text, description, animation type and alternative-button flag into the
 * views. Button clicks and the back key start view-model commands fire-and-forget, with failures
 * routed to the view model's error handler. While subscribed, the activity hands the view model a
 * reverse command that finishes this activity, so the view model decides when the screen closes.
 * Resuming starts authentication if needed, pausing cancels it, and screen parameters come from
 * the launching intent through PaymentAuthParameterReader.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Com.Airbnb.Lottie;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Payment;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using DradaDor.Models.Enums.Payment;
using Boolean = Java.Lang.Boolean;

namespace DradaDor.Droid.Core.Payment
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class VeltalixPayAuthActivity : ActivityBase<VeltalixPayAuthViewModel>
    {
        public static readonly string PaymentAuthMethodExtra = "PaymentAuthMethodExtra";

        private AppCompatImageButton _closeButton;
        private TextView _authInformationTextView;
        private TextView _authDescriptionTextView;
        private LottieAnimationView _authAnimationView;
        private AppCompatButton _alternativeAuthButton;

        protected override int LayoutId => Resource.Layout.veltalix_pay_auth_activity;

        public VeltalixPayAuthActivity()
        {
        }

        public VeltalixPayAuthActivity(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        /// <summary>
        /// Allows this activity to show on top of the keyguard, and does so before base.OnCreate
        /// runs.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // SetShowWhenLocked exists only from API 27 (O MR1); older releases get the same
            // effect from the ShowWhenLocked window flag.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.OMr1)
            {
                this.SetShowWhenLocked(true);
            }
            else
            {
                Window?.AddFlags(WindowManagerFlags.ShowWhenLocked);
            }
            base.OnCreate(savedInstanceState);
        }

        protected override void FindControls()
        {
            base.FindControls();

            _closeButton = FindViewById<AppCompatImageButton>(Resource.Id.veltalix_pay_auth_toolbar_close_button);
            _authInformationTextView = FindViewById<TextView>(Resource.Id.veltalix_pay_auth_information_text);
            _authDescriptionTextView = FindViewById<TextView>(Resource.Id.veltalix_pay_auth_description_text);
            _authAnimationView = FindViewById<LottieAnimationView>(Resource.Id.veltalix_pay_auth_animation_view);
            _alternativeAuthButton = FindViewById<AppCompatButton>(Resource.Id.veltalix_pay_auth_alternative_method_button);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            // Without the button there is nothing to set up, so the method stops here.
            if (_alternativeAuthButton == null)
                return;

            _alternativeAuthButton.Text = Strings.Payment_Auth_Alternative_Authentication;
            // The button starts hidden; UpdateAlternativeAuthButton shows it only when the view
            // model's IsAlternativeAuthButtonVisible is true.
            _alternativeAuthButton.Visibility = ViewStates.Gone;
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_alternativeAuthButton != null)
            {
                _alternativeAuthButton.Click += AlternativeAuthButtonOnClick;
            }

            if (_closeButton != null)
            {
                _closeButton.Click += CloseButtonOnClick;
            }
        }

        /// <summary>
        /// Detaches exactly the two handlers attached in SubscribeToViewEvents, with the same null
        /// checks, so each handler is removed only if it could have been added.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_alternativeAuthButton != null)
            {
                _alternativeAuthButton.Click -= AlternativeAuthButtonOnClick;
            }

            if (_closeButton != null)
            {
                _closeButton.Click -= CloseButtonOnClick;
            }
        }

        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            // The click does not wait for the close; the command runs in the background and its
            // errors go to the view model's error handler.
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.CloseAsyncCommand?.ExecuteAsync(), ViewModel?.ErrorHandler);
        }

        private void AlternativeAuthButtonOnClick(object sender, EventArgs e)
        {
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.AlternativeAuthAsyncCommand?.ExecuteAsync(), ViewModel?.ErrorHandler);
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();

            if (ViewModel != null)
            {
                // Wraps CloseScreenAsync in a command the view model can execute, which lets the
                // view model close this screen. It is replaced on each subscribe and cleared on
                // unsubscribe.
                ViewModel.CloseAuthenticationScreenReverseAsyncCommand = DradaDor.Base.Commands.Command.ReverseAsync(CloseScreenAsync);
            }
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();

            if (ViewModel == null)
                return;

            // Clearing the command stops the view model from finishing this activity after it has
            // been unsubscribed, for example after OnPause.
            ViewModel.CloseAuthenticationScreenReverseAsyncCommand = null;
        }

        /// <summary>
        /// Finish is called synchronously, so the returned task is already complete.
        /// </summary>
        private Task CloseScreenAsync()
        {
            Finish();

            return Task.CompletedTask;
        }

        protected override void OnPause()
        {
            // when user for ex. swipes down notification panel we should cancel auth
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.CancelPaymentAuthIfNeededAsyncCommand.ExecuteAsync(), ViewModel?.ErrorHandler);
            // The cancel command is started before unsubscribing, so it runs while the close
            // command is still attached.
            UnsubscribeFromViewModelEvents();
            base.OnPause();
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Runs after base.OnResume and pairs with the cancel in OnPause, so authentication can
            // start again each time the screen comes back to the foreground.
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.TriggerPaymentAuthIfNeededAsyncCommand.ExecuteAsync(), ViewModel?.ErrorHandler);
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            // The base back handling runs first, and then the view model's close command is also
            // started.
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.CloseAsyncCommand.ExecuteAsync(), ViewModel?.ErrorHandler);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Only these four property names update a view; any other name changes nothing in this
            // activity.
            switch (propertyName)
            {
                case nameof(ViewModel.AuthInformation):
                    UpdateAuthInformation();
                    break;
                case nameof(ViewModel.AuthDescription):
                    UpdateAuthDescription();
                    break;
                case nameof(ViewModel.PaymentAuthAnimationType):
                    UpdateAuthAnimation();
                    break;
                case nameof(ViewModel.IsAlternativeAuthButtonVisible):
                    UpdateAlternativeAuthButton();
                    break;
            }
        }

        /// <summary>
        /// Refreshes all four views from the current view-model state at once, while
        /// OnViewModelPropertyChanged updates only the one that changed.
        /// </summary>
        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            UpdateAuthInformation();
            UpdateAuthDescription();
            UpdateAuthAnimation();
            UpdateAlternativeAuthButton();
        }

        private void UpdateAlternativeAuthButton()
        {
            if (_alternativeAuthButton != null)
            {
                // A missing view model counts as false, so the button is hidden.
                _alternativeAuthButton.Visibility = (ViewModel?.IsAlternativeAuthButtonVisible ?? false) ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        private void UpdateAuthAnimation()
        {
            if (_authAnimationView == null || ViewModel == null)
                return;

            // A PaymentAuthAnimationType not listed below keeps String.Empty, and that value is
            // still passed to SetAnimation.
            var animationFile = String.Empty;

            // Chooses a Lottie asset by animation type; for example, Fingerprint loads
            // "animation_payment_auth_fingerprint.json" and FingerprintError loads its error
            // variant.
            switch (ViewModel.PaymentAuthAnimationType)
            {
                case PaymentAuthAnimationType.Waiting:
                    animationFile = "animation_in_progress.json";
                    break;
                case PaymentAuthAnimationType.Fingerprint:
                    animationFile = "animation_payment_auth_fingerprint.json";
                    break;
                case PaymentAuthAnimationType.FingerprintError:
                    animationFile = "animation_payment_auth_fingerprint_error.json";
                    break;
                case PaymentAuthAnimationType.Fail:
                    animationFile = "animation_error.json";
                    break;
                case PaymentAuthAnimationType.Success:
                    animationFile = "animation_success_green.json";
                    break;
            }

            _authAnimationView.SetAnimation(animationFile);
            // Each change of animation type loads the new asset and starts playback from scratch.
            _authAnimationView.PlayAnimation();
        }

        private void UpdateAuthInformation()
        {
            if (_authInformationTextView != null)
            {
                // A missing view model sets the text to null.
                _authInformationTextView.Text = ViewModel?.AuthInformation;
            }
        }

        private void UpdateAuthDescription()
        {
            if (_authDescriptionTextView != null)
            {
                _authDescriptionTextView.Text = ViewModel?.AuthDescription;
            }
        }

        protected override DradaDor.Base.ViewModels.IParameterReader GetParameterReaderFor(Android.Content.Intent intent)
            => new PaymentAuthParameterReader(intent);

        /// <summary>
        /// Drops the view references after base cleanup; the update methods check these fields for
        /// null, so later calls to them do nothing.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _authInformationTextView = null;
            _authDescriptionTextView = null;
            _closeButton = null;
            _authAnimationView = null;
            _alternativeAuthButton = null;
        }
    }
}
