/*
 * Shows the progress of a payment: the card, a Lottie animation with description, a timer, a
 * receipt and an error message, each refreshed from the matching
 * VeltalixPayPaymentTransactionViewModel property. The activity can be shown over the lock screen.
 * The first time the close button is attached to the window, it asks the view model to set the app
 * as the default payment service if needed. After that first attach, each OnResume repeats the
 * request, and each OnPause asks to unset it. While view-model events are subscribed, the view
 * model holds a reverse command that lets it finish this activity.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Threading.Tasks;
using AndroidX.AppCompat.Widget;
using AndroidX.Browser.CustomTabs;
using AndroidX.ConstraintLayout.Widget;
using Com.Airbnb.Lottie;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core;
using DradaDor.Core.Modules.Payment;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Controls.MasterCard;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Helpers;
using DradaDor.Models.Enums.Payment;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Widget;
using DradaDor.Base;
using DradaDor.Base.ErrorManagement;
using DradaDor.Droid.Base;
using DradaDor.Models;
using DradaDor.Models.Enums;
using Newtonsoft.Json;

namespace DradaDor.Droid.Core.Payment
{
    /// <summary>
    /// SingleTask means an existing instance is reused instead of a new one being stacked;
    /// orientation is fixed to portrait.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class VeltalixPayPaymentTransactionActivity : ActivityBase<VeltalixPayPaymentTransactionViewModel>
    {
        private AppCompatImageButton _closeButton;
        private TextView _lastUpdateTextView;
        private CardMasterCard _masterCardControl;
        private ConstraintLayout _receiptLayout;
        private TextView _receiptTitleTextView;
        private TextView _receiptAmountTextView;
        private TextView _paymentErrorTextView;
        private LottieAnimationView _paymentAnimationView;
        private TextView _timerTextView;
        private TextViewWithCustomStates _paymentAnimationTextView;
        /// <summary>
        /// Set to true on the close button's first window attach and never reset here. It keeps the
        /// default-service request from running before the UI has rendered.
        /// </summary>
        private bool _hasUiFinishedRendering;

        protected override int LayoutId => Resource.Layout.activity_veltalix_pay_payment_transaction;
        protected override int? LoaderAnimationId => Resource.Id.loaderAnimationView;

        public VeltalixPayPaymentTransactionActivity()
        {
        }

        public VeltalixPayPaymentTransactionActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // To be available from the lock screen
            if (Build.VERSION.SdkInt >= BuildVersionCodes.OMr1)
            {
                // API 27 and later use SetShowWhenLocked; older versions fall back to the window
                // flag. Both are applied before base.OnCreate runs.
                SetShowWhenLocked(true);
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

            _closeButton = FindViewById<AppCompatImageButton>(Resource.Id.closeButton);
            _lastUpdateTextView = FindViewById<TextView>(Resource.Id.lastUpdateTextView);
            _masterCardControl = FindViewById<CardMasterCard>(Resource.Id.masterCardControl);
            _receiptLayout = FindViewById<ConstraintLayout>(Resource.Id.receiptView);
            _receiptTitleTextView = FindViewById<TextView>(Resource.Id.receiptTitleTextView);
            _receiptAmountTextView = FindViewById<TextView>(Resource.Id.receiptAmountTextView);
            _paymentErrorTextView = FindViewById<TextView>(Resource.Id.paymentErrorTextView);
            _paymentAnimationView = FindViewById<LottieAnimationView>(Resource.Id.paymentAnimationAnimationView);
            _timerTextView = FindViewById<TextView>(Resource.Id.paymentTimerTextView);
            _paymentAnimationTextView = FindViewById<TextViewWithCustomStates>(Resource.Id.paymentAnimationTextView);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            
            if (_closeButton != null)
            {
                _closeButton.Click += OnCloseButtonClicked;
                // The close button's attach-to-window event is the signal that the layout has
                // rendered.
                _closeButton.ViewAttachedToWindow += OnViewAttachedToWindow;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            
            if (_closeButton != null)
            {
                _closeButton.Click -= OnCloseButtonClicked;
                _closeButton.ViewAttachedToWindow -= OnViewAttachedToWindow;
            }
        }

        private void OnCloseButtonClicked(object sender, EventArgs e)
        {
            ViewModel?.CloseAsyncCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }
        
        private void OnViewAttachedToWindow(object sender, View.ViewAttachedToWindowEventArgs e)
        {
            // Later re-attachments are ignored, so this path sends the default-service request
            // only once per activity instance.
            if (_hasUiFinishedRendering)
            {
                return;
            }

            _hasUiFinishedRendering = true;
            
            // Unlike the same call in OnResume, no error handler is passed here.
            ViewModel?.SetAsDefaultPaymentServiceIfNeededAsyncCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync();
        }

        public override void OnBackPressed()
        {
            // The back command is started without awaiting it, and base.OnBackPressed then runs at
            // once, so default back handling does not wait for the command.
            ViewModel?.BackAsyncCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
            
            base.OnBackPressed();
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // Refreshes every section in one pass. The error text is set before its visibility is
            // updated.
            SetLastUpdate();
            SetCard();
            DisplayReceipt();
            SetReceiptAmount();
            SetupAnimation();
            SetAnimationDescription();
            SetAnimationDescriptionHighlighted();
            SetTimer();
            SetErrorMessage();
            DisplayErrorMessage();
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            
            if (_receiptTitleTextView != null)
            {
                // ReceiptTitle is read from the view model type rather than an instance, so it is
                // set once here and never rebound.
                _receiptTitleTextView.Text = VeltalixPayPaymentTransactionViewModel.ReceiptTitle;
            }
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();

            if (ViewModel == null)
            {
                return;
            }
            
            // Command.ReverseAsync wraps CloseScreenAsync so the view model can close this screen.
            // It is cleared on unsubscribe so the view model no longer holds a callback into this
            // activity.
            ViewModel.CloseScreenReverseAsyncCommand = Command.ReverseAsync(CloseScreenAsync);
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();
            
            if (ViewModel == null)
            {
                return;
            }
            
            ViewModel.CloseScreenReverseAsyncCommand = null;
        }

        private Task CloseScreenAsync()
        {
            // Finish is synchronous, so a completed task is returned.
            Finish();

            return Task.CompletedTask;
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Each property change updates only its own view; names not listed are ignored.
            switch (propertyName)
            {
                case nameof(VeltalixPayPaymentTransactionViewModel.LastUpdateText):
                    SetLastUpdate();
                    break;
                
                case nameof(VeltalixPayPaymentTransactionViewModel.AnimationType):
                    SetupAnimation();
                    break;
                
                case nameof(VeltalixPayPaymentTransactionViewModel.AnimationDescription):
                    SetAnimationDescription();
                    break;
                
                case nameof(VeltalixPayPaymentTransactionViewModel.AnimationDescriptionHighlighted):
                    SetAnimationDescriptionHighlighted();
                    break;
                
                case nameof(VeltalixPayPaymentTransactionViewModel.TimerValue):
                    SetTimer();
                    break;
                
                case nameof(VeltalixPayPaymentTransactionViewModel.DisplayError):
                    DisplayErrorMessage();
                    break;
                
                case nameof(VeltalixPayPaymentTransactionViewModel.ErrorMessage):
                    SetErrorMessage();
                    break;
                
                case nameof(VeltalixPayPaymentTransactionViewModel.DigitalizedMasterCardViewModel):
                    SetCard();
                    break;
                
                case nameof(VeltalixPayPaymentTransactionViewModel.DisplayReceipt):
                    DisplayReceipt();
                    break;
                
                case nameof(VeltalixPayPaymentTransactionViewModel.ReceiptAmount):
                    SetReceiptAmount();
                    break;
            }
        }
        
        private void SetAnimationDescriptionHighlighted()
        {
            if (_paymentAnimationTextView != null)
            {
                // RefreshDrawableState makes the view recompute its drawable state after
                // Highlighted changes; a null view model counts as not highlighted.
                _paymentAnimationTextView.Highlighted = ViewModel?.AnimationDescriptionHighlighted ?? false;
                _paymentAnimationTextView.RefreshDrawableState();
            }
        }

        private void SetTimer()
        {
            if (_timerTextView == null || ViewModel == null)
            {
                return;
            }

            // A null TimerValue shows as empty text.
            _timerTextView.Text = ViewModel.TimerValue ?? string.Empty;
            // The timer is visible only while AnimationType is MoveCloser; every other type hides
            // it.
            _timerTextView.Visibility = ViewModel.AnimationType == PaymentTransactionAnimationType.MoveCloser ? ViewStates.Visible : ViewStates.Gone;
        }

        private void SetCard()
        {
            if (ViewModel?.DigitalizedMasterCardViewModel == null)
            {
                return;
            }
            
            // Builds a new CardMasterCardAdapter on each refresh and fills the card control, using
            // the card's CardPositionInList.
            var cardAdapter = new CardMasterCardAdapter(ViewModel.DigitalizedMasterCardViewModel);
            cardAdapter.Adapt(_masterCardControl, ViewModel.DigitalizedMasterCardViewModel.CardPositionInList, false);
        }

        private void SetAnimationDescription()
        {
            if (_paymentAnimationTextView != null)
            {
                _paymentAnimationTextView.Text = ViewModel?.AnimationDescription ?? string.Empty;
            }
        }

        private void SetReceiptAmount()
        {
            if (_receiptAmountTextView != null)
            {
                // The amount and the currency are both required; if either is missing, the field
                // is cleared instead of formatted.
                if (ViewModel?.ReceiptAmount == null || ViewModel.ReceiptAmountCurrency == null)
                {
                    _receiptAmountTextView.Text = string.Empty;
                    return;
                }

                // StyleHelper builds the styled amount text from the amount, currency and
                // ReceiptAmountDisplayKind.
                _receiptAmountTextView.TextFormatted = StyleHelper.GetTransactionAmountStyle(ViewModel.ReceiptAmount, ViewModel.ReceiptAmountCurrency, ViewModel.ReceiptAmountDisplayKind);
            }
        }

        private void DisplayReceipt()
        {
            if (_receiptLayout != null)
            {
                // ?? binds tighter than ?:, so a null view model counts as false and the receipt
                // is hidden.
                _receiptLayout.Visibility = ViewModel?.DisplayReceipt ?? false ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        private void SetLastUpdate()
        {
            if (_lastUpdateTextView != null)
            {
                _lastUpdateTextView.Text = ViewModel?.LastUpdateText ?? string.Empty;
            }
        }

        private void SetupAnimation()
        {
            if (_paymentAnimationView == null)
            {
                return;
            }

            // A null view model maps to Unknown, which reaches the default branch and hides the
            // animation.
            var type = ViewModel?.AnimationType ?? PaymentTransactionAnimationType.Unknown;
            switch (type)
            {
                case PaymentTransactionAnimationType.InProgress:
                    // Each known animation type loads its own Lottie JSON asset by file name.
                    SetAndStartAnimation("animation_in_progress.json");
                    break;
                case PaymentTransactionAnimationType.Completed:
                    SetAndStartAnimation("animation_payment_sent.json");
                    break;
                case PaymentTransactionAnimationType.MoveCloser:
                    SetAndStartAnimation("animation_payment_move_closer.json");
                    break;
                case PaymentTransactionAnimationType.Error:
                    SetAndStartAnimation("animation_error.json");
                    break;
                default:
                    // Unknown and any other value hide the animation view instead of loading a
                    // file.
                    _paymentAnimationView.Visibility = ViewStates.Gone;
                    break;
            }
        }

        private void SetAndStartAnimation(string fileName)
        {
            if (_paymentAnimationView == null)
            {
                return;
            }

            // The animation is loaded, made visible and then played, so a previously hidden view
            // reappears with the new animation.
            _paymentAnimationView.SetAnimation(fileName);
            _paymentAnimationView.Visibility = ViewStates.Visible;
            _paymentAnimationView.PlayAnimation();
        }

        private void DisplayErrorMessage()
        {
            if (_paymentErrorTextView != null)
            {
                _paymentErrorTextView.Visibility = ViewModel?.DisplayError ?? false ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        private void SetErrorMessage()
        {
            if (_paymentErrorTextView != null)
            {
                // A null ErrorMessage is assigned as is; visibility is handled separately by
                // DisplayErrorMessage.
                _paymentErrorTextView.Text = ViewModel?.ErrorMessage;
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Before the first window attach, OnViewAttachedToWindow sends the default-service
            // request instead, so OnResume skips it.
            if (!_hasUiFinishedRendering)
            {
                return;
            }
            
            ViewModel?.SetAsDefaultPaymentServiceIfNeededAsyncCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void OnPause()
        {
            base.OnPause();

            // The unset task is neither awaited nor given an error handler.
            ViewModel?.UnsetPaymentServiceIfNeededAsyncCommand?.ExecuteAsync();
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            // Intent extras are read through CardParameterBaseReader.
            return new CardParameterBaseReader(intent);
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            
            // Cleanup here only drops view references without disposing them, so later update
            // calls hit the null checks and do nothing.
            _closeButton = null;
            _lastUpdateTextView = null;
            _masterCardControl = null;
            _receiptTitleTextView = null;
            _receiptAmountTextView = null;
            _paymentErrorTextView = null;
            _paymentAnimationView = null;
            _timerTextView = null;
            _paymentAnimationTextView = null;
            _receiptLayout = null;
        }
    }
}
