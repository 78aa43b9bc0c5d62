/*
 * Shows the Google Pay error screen: a failure Lottie animation plus a title and message taken
 * from GPayStatusCodeHelper rather than from the view model. The close button and the hardware
 * back button both go through Close, which runs the view model's CancelAsyncCommand without
 * awaiting it. ActivityBase drives the hooks in turn: FindControls looks up the views,
 * SubscribeToViewEvents and UnsubscribeFromViewEvents pair up the click handler, SetupControls and
 * UpdateBindings fill in the texts, and Cleanup drops the view references.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Com.Airbnb.Lottie;
using DradaDor.Base.Utilities;
using DradaDor.Droid.Base;
using DradaDor.Droid.Helpers.Payment;
using DradaDor.Core.Modules.Payment.GooglePay;
using View = Android.Views.View;

namespace DradaDor.Droid.Core.Payment
{
    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class GooglePayErrorActivity : ActivityBase<GooglePayErrorViewModel>
    {
        private TextView _titleTextView;
        private TextView _messageTextView;
        private LottieAnimationView _lottieAnimationView;

        private AppCompatImageButton _closeButton;
        protected override int LayoutId => Resource.Layout.activity_googlepay_error;

        public GooglePayErrorActivity()
        {
        }

        /// <summary>
        /// This is the JNI-handle constructor that Xamarin.Android uses when it re-creates the
        /// managed wrapper for an existing Java object.
        /// </summary>
        public GooglePayErrorActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            _titleTextView = FindViewById<TextView>(Resource.Id.titleTextView);
            _messageTextView = FindViewById<TextView>(Resource.Id.messageTextView);
            _lottieAnimationView = FindViewById<LottieAnimationView>(Resource.Id.cardErrorSuccessImageView);
            _closeButton = FindViewById<AppCompatImageButton>(Resource.Id.closeButton);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            // FindViewById returns null when the layout lacks the id, so the handler is attached
            // only when the button exists; the unsubscribe side makes the same check.
            if (_closeButton is not null)
                _closeButton.Click += OnCloseButtonClick;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton is not null)
                _closeButton.Click -= OnCloseButtonClick;
        }

        private void OnCloseButtonClick(object? sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Back does not finish the activity itself; leaving the screen depends entirely on what
        /// CancelAsyncCommand does.
        /// </summary>
        public override void OnBackPressed()
        {
            Close();
        }

        private void Close()
        {
            // When ViewModel is null nothing runs. Otherwise the command's task is handed to
            // FireAndForgetSafeAsync with ViewModel.ErrorHandler instead of being awaited, so the
            // UI thread never blocks on it.
            ViewModel?
                .CancelAsyncCommand
                .ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // If loading or playing the animation throws, the view reference is nulled so that
            // later ?. calls skip it, and the texts below are still updated.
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
            var text = GPayStatusCodeHelper.GetMessageText();
            if (_messageTextView is not null)
            {
                _messageTextView.Text = text;
            }
        }

        private void UpdateTitleText()
        {
            var text = GPayStatusCodeHelper.GetTitleMessage();
            if (_titleTextView is not null)
            {
                _titleTextView.Text = text;
            }
        }

        /// <summary>
        /// The texts are set here and set again in UpdateBindings, so the screen is filled
        /// whichever hook runs.
        /// </summary>
        protected override void SetupControls()
        {
            base.SetupControls();

            UpdateTitleText();
            UpdateMessageText();
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            // Nulling the references drops them from the activity, so no handler or update reaches
            // views of a torn-down layout.
            _titleTextView = null;
            _messageTextView = null;
            _closeButton = null;
            _lottieAnimationView = null;
        }
    }
}
