/*
 * Shows a card digitization failure screen with a fixed failure animation, a localized title and
 * message, and Retry and close actions. The title and message do not depend on the view model;
 * they are set both in SetupControls and in UpdateBindings. Retry, close and the back key start
 * view-model commands fire-and-forget. Screen parameters go through the card-digitize parameter
 * reader and writer.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Com.Airbnb.Lottie;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Payment;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.Payment
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class VeltalixPayDigitizationStuckActivity : ActivityBase<VeltalixPayDigitizationStuckViewModel>
    {
        private TextView _titleTextView;
        private TextView _messageTextView;
        private LottieAnimationView _lottieAnimationView;
        private AppCompatImageButton _closeButton;
        private AppCompatButton _retryButton;

        protected override int LayoutId => Resource.Layout.veltalix_pay_digitization_retry_activity;

        public VeltalixPayDigitizationStuckActivity()
        {
        }

        public VeltalixPayDigitizationStuckActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            _titleTextView = FindViewById<TextView>(Resource.Id.veltalix_pay_digitzation_stuck_title);
            _messageTextView = FindViewById<TextView>(Resource.Id.veltalix_pay_digitzation_stuck_message);
            _lottieAnimationView = FindViewById<LottieAnimationView>(Resource.Id.veltalix_pay_digitzation_stuck_animation_view);
            _closeButton = FindViewById<AppCompatImageButton>(Resource.Id.veltalix_pay_digitzation_stuck_close_button);
            _retryButton = FindViewById<AppCompatButton>(Resource.Id.veltalix_pay_digitzation_stuck_retry_button);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_retryButton != null)
            {
                _retryButton.Click += OnRetryButtonClick;
            }

            if (_closeButton != null)
            {
                _closeButton.Click += OnCloseButtonClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_retryButton != null)
            {
                _retryButton.Click -= OnRetryButtonClick;
            }

            if (_closeButton != null)
            {
                _closeButton.Click -= OnCloseButtonClick;
            }
        }

        private void OnRetryButtonClick(object sender, EventArgs e)
        {
            // Retry runs in the background; the click handler does not wait for it, and errors go
            // to the view model's error handler.
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.RetryAsyncCommand.ExecuteAsync(), ViewModel.ErrorHandler);
        }

        private void OnCloseButtonClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The back key is handled like the close button and skips the base back handling, so
        /// leaving the screen is up to the cancel command.
        /// </summary>
        public override void OnBackPressed()
        {
            Close();
        }

        /// <summary>
        /// Shared by the close button and the back key.
        /// </summary>
        private void Close()
        {
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.CancelAsyncCommand.ExecuteAsync(), ViewModel.ErrorHandler);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // If loading or playing the animation throws, the exception is swallowed and the field
            // is set to null, so later null-conditional calls skip the animation while the texts
            // are still set.
            try
            {
                _lottieAnimationView?.SetAnimation("animation_card_digit_fail.json");
                _lottieAnimationView?.PlayAnimation();
            }
            catch (Exception)
            {
                _lottieAnimationView = null;
            }

            UpdateTitleText();
            UpdateMessageText();
        }

        private void UpdateMessageText()
        {
            // The message is always the same localized text, whatever the view model's state.
            string messageText = Strings.VeltalixPay_Digitization_Fail_Text;

            if (_messageTextView != null)
            {
                _messageTextView.Text = messageText;
            }
        }

        private void UpdateTitleText()
        {
            string titleText = Strings.VeltalixPay_Digitization_In_Progress_Page_Title_Text;

            if (_titleTextView != null)
            {
                _titleTextView.Text = titleText;
            }
        }

        /// <summary>
        /// Labels the retry button and also sets the title and message, so these texts appear even
        /// before UpdateBindings runs them again.
        /// </summary>
        protected override void SetupControls()
        {
            base.SetupControls();

            if (_retryButton != null)
            {
                _retryButton.Text = Strings.Common_Button_Retry;
            }

            UpdateTitleText();
            UpdateMessageText();
        }

        protected override DradaDor.Base.ViewModels.IParameterReader GetParameterReaderFor(Android.Content.Intent intent)
            => new CardDigitizeParameterReader(intent);

        protected override DradaDor.Base.ViewModels.IParameterWriter GetParameterWriterFor(System.Type activity, Android.Content.Intent intent)
            => new CardDigitizeParameterWriter(intent);

        /// <summary>
        /// Releases all view references after base cleanup, including the animation view that
        /// UpdateBindings may already have cleared.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _titleTextView = null;
            _messageTextView = null;
            _closeButton = null;
            _retryButton = null;
            _lottieAnimationView = null;
        }
    }
}
