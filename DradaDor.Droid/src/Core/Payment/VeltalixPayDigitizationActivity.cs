/*
 * Shows the progress of a card digitization in portrait: a title, a message and a Lottie animation
 * chosen from the view model's DigitizationStatus. A payment button appears only once the card is
 * Active. UpdateBindings fills everything from the view model at once, and
 * OnViewModelPropertyChanged then refreshes only the part tied to the changed property. Close and
 * back run CloseAsyncCommand, and the payment button runs NavigateToWalletAsyncCommand; both are
 * fired without awaiting. If setting or playing an animation throws, the error is sent to the view
 * model's event tracker command and the animation view is dropped, so later status changes skip
 * the animation.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Com.Airbnb.Lottie;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Payment;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Models.Enums;
using System;
using Android.Graphics;
using AndroidX.Activity;
using AndroidX.AppCompat.Content.Res;

namespace DradaDor.Droid.Core.Payment
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class VeltalixPayDigitizationActivity : ActivityBase<VeltalixPayDigitizationViewModel>
    {
        #region Fields

        private TextView _titleTextView;
        private TextView _messageTextView;
        /// <summary>
        /// Set to null after an animation failure, which turns off all later animation updates for
        /// this activity instance.
        /// </summary>
        private LottieAnimationView _lottieAnimationView;
        private AppCompatImageButton _closeButton;
        private CustomEpayButton _ePayButton;

        #endregion // Fields

        #region Properties

        protected override int LayoutId => Resource.Layout.VeltalixPayDigitizationView;

        #endregion // Properties

        #region Constructors

        public VeltalixPayDigitizationActivity() { }

        public VeltalixPayDigitizationActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        #endregion // Constructors

        #region Methods

        #region Base Methods

        /// <inheritdoc />
        protected override void FindControls()
        {
            base.FindControls();

            _titleTextView = FindViewById<TextView>(Resource.Id.TextViewVeltalixPayTitle);
            _messageTextView = FindViewById<TextView>(Resource.Id.TextViewVeltalixPayMessage);
            _lottieAnimationView = FindViewById<LottieAnimationView>(Resource.Id.Lottie);
            _closeButton = FindViewById<AppCompatImageButton>(Resource.Id.CloseImageButton);
            _ePayButton = FindViewById<CustomEpayButton>(Resource.Id.CustomVeltalixPayButton);
        }

        #endregion

        #region View Event Handlers

        /// <inheritdoc />
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click += OnCloseButtonClick;
            }

            if (_ePayButton != null)
            {
                // The payment button leads to the wallet through the view model. As with close, a
                // missing view model or command skips the call.
                _ePayButton.Click += NavToWalletEpay;
            }
        }

        /// <inheritdoc />
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click -= OnCloseButtonClick;
            }

            if (_ePayButton != null)
            {
                _ePayButton.Click -= NavToWalletEpay;
            }
        }

        void NavToWalletEpay(object sender, EventArgs e)
        {
            ViewModel?.NavigateToWalletAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void OnCloseButtonClick(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <inheritdoc />
        public override void OnBackPressed()
        {
            // base.OnBackPressed isn't called; the back key is handled like the close button.
            Close();
        }

        private void Close()
        {
            if (ViewModel == null) return;

            ViewModel.CloseAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <inheritdoc />
        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            if (_titleTextView != null)
            {
                _titleTextView.Text = ViewModel.Title;
            }

            if (_messageTextView != null)
            {
                _messageTextView.Text = ViewModel.Message;
            }

            // Animation errors are caught so that a failing animation file doesn't stop binding;
            // the texts set above stay in place.
            try
            {
                _lottieAnimationView?.SetAnimation(GetAnimationFileName());
                _lottieAnimationView?.PlayAnimation();
            }
            catch (Exception e)
            {
                ViewModel?.SendInformationToEventTrackerAsyncCommand?.Execute(e);
                // Dropping the view means that both the ?. calls here and the null check in
                // OnViewModelPropertyChanged skip the animation from now on.
                _lottieAnimationView = null;
            }
        }

        /// <inheritdoc />
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(VeltalixPayDigitizationViewModel.DigitizationStatus):
                    if (_ePayButton  != null)
                    {
                        // The button is visible only for Active, and every other status hides it.
                        // SetupButton runs on each status change, whatever the visibility.
                        _ePayButton.Visibility = ViewModel.DigitizationStatus ==  CardDigitizationStatus.Active ? ViewStates.Visible : ViewStates.Gone;
                        _ePayButton.SetupButton(needsColor: true, needsIcon: true);
                    }

                    // Failures are handled the same way as in UpdateBindings. When the status
                    // changes, for example from Processing to Active, the animation switches from
                    // the in-progress one to the completed one.
                    if (_lottieAnimationView != null)
                    {
                        try
                        {
                            _lottieAnimationView?.SetAnimation(GetAnimationFileName());
                            _lottieAnimationView?.PlayAnimation();
                        }
                        catch (Exception e)
                        {
                            ViewModel?.SendInformationToEventTrackerAsyncCommand?.Execute(e);
                            _lottieAnimationView = null;
                        }
                    }
                    break;
                case nameof(VeltalixPayDigitizationViewModel.Title):
                    if (_titleTextView != null)
                    {
                        _titleTextView.Text = ViewModel?.Title;
                    }
                    break;
                case nameof(VeltalixPayDigitizationViewModel.Message):
                    if (_messageTextView != null)
                    {
                        _messageTextView.Text = ViewModel?.Message;
                    }
                    break;
            }
        }

        /// <inheritdoc />
        protected override DradaDor.Base.ViewModels.IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            // Targets are matched by exact type. The payment transaction screen gets a
            // CardParameterBaseWriter, the digitization-stuck screen gets a
            // CardDigitizeParameterWriter, and any other target falls back to the base class.
            if (activity == typeof(VeltalixPayPaymentTransactionActivity))
            {
                return new Parameters.CardParameterBaseWriter(intent);
            }

            if (activity == typeof(VeltalixPayDigitizationStuckActivity))
            {
                return new Parameters.CardDigitizeParameterWriter(intent);
            }

            return base.GetParameterWriterFor(activity, intent);
        }

        /// <inheritdoc />
        protected override DradaDor.Base.ViewModels.IParameterReader GetParameterReaderFor(Intent intent)
        {
            // Intents that arrive at this screen are read with CardDigitizationParameterReader.
            return new Parameters.CardDigitizationParameterReader(intent);
        }

        private string GetAnimationFileName()
        {
            // Maps the status to an animation asset. Failed and Suspended use the failure
            // animation; Pending, Processing and Deleted use the in-progress one; Active uses the
            // completed one. Any other value gives an empty name, which reaches SetAnimation
            // inside the callers' try blocks.
            switch (ViewModel.DigitizationStatus)
            {
                case CardDigitizationStatus.Failed:
                case CardDigitizationStatus.Suspended:
                    return "animation_card_digit_fail.json";
                case CardDigitizationStatus.Pending:
                case CardDigitizationStatus.Processing:
                case CardDigitizationStatus.Deleted:
                    return "animation_card_digit.json";
                case CardDigitizationStatus.Active:
                    return "animation_card_digit_completed.json";
                default:
                    return string.Empty;
            }
        }

        protected override void Cleanup()
        {
            // The references are only set to null here, not disposed.
            base.Cleanup();
            _titleTextView = null;
            _messageTextView = null;
            _closeButton = null;
            _lottieAnimationView = null;
            _ePayButton = null;
        }

        #endregion // Methods
    }
}
