/*
 * Receives callbacks from the contactless payment SDK during one payment. It turns each callback
 * into a status update on the transaction state service and opens the payment or authentication
 * activity. Ready-to-tap subscribes to countdown ticks, which are forwarded as remaining time
 * until a completion or error unsubscribes. Errors are batched into a shared list and handled once
 * after a short delay: the highest-priority one becomes the reported error and the payment is
 * cancelled. Completion records the amount and currency symbol, starts a background replenishment,
 * wipes the context and cancels any pending error batch.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Com.Dalmevik.Mfs.Mwsdk.Payment;
using Com.Dalmevik.Mfs.Mwsdk.Payment.Engine;
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;
using Java.Util;
using DradaDor.Base.Utilities;
using DradaDor.Core.Helpers;
using DradaDor.Core.Services.Payment.Providers.EPay;
using DradaDor.Core.Services.Payment.Providers.EPay.Enum;
using DradaDor.Droid.Core.Payment;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    public class ThalesContactlessPaymentServiceListener
        : Java.Lang.Object, IContactlessPaymentServiceListener
    {
        private const string Tag = "Wallet - ThalesContactlessPaymentServiceListener";
        private readonly IEPayWalletService _epayWalletService;
        private readonly IPaymentTransactionStateService _paymentTransactionStateService;
        private readonly ThalesPaymentCountDownService _countDownService;
        private readonly IEventTracker _eventTracker;
        /// <summary>
        /// Filled by OnError and read, sorted and cleared by the delayed handler run, so it holds
        /// every error reported since the last run finished.
        /// </summary>
        private readonly List<PaymentServiceErrorHolder> _errorList = new List<PaymentServiceErrorHolder>();
        /// <summary>
        /// Window in which further errors join the batch that started the handler run.
        /// </summary>
        private const int ErrorStackingMs = 500;

        public ThalesContactlessPaymentServiceListener(IEPayWalletService epayWalletService,
            IPaymentTransactionStateService paymentTransactionStateService,
            ThalesPaymentCountDownService countDownService,
            IEventTracker eventTracker)
        {
            _epayWalletService = epayWalletService;
            _paymentTransactionStateService = paymentTransactionStateService;
            _countDownService = countDownService;
            _eventTracker = eventTracker;
        }

        public void OnAuthenticationRequired(IPaymentService activatedPaymentService,
            CHVerificationMethod cvm,
            long cvmResetTimeout)
        {
            _eventTracker.Diagnostic(Tag, $"OnPaymentServiceActivated {cvm.Name()} / {cvmResetTimeout}", null);
            // The state is updated before the auth activity starts, so the activity sees
            // AuthRequired when it opens.
            _paymentTransactionStateService.UpdatePaymentTransactionStatus(EPayPaymentTransactionStatus.AuthRequired);
            NavigateToAuthScreen(cvm);
        }

        public void OnTransactionStarted()
        {
            _eventTracker.Information("EPay - Transaction started", null);
            _eventTracker.Diagnostic(Tag, "Transaction started", null);
            _paymentTransactionStateService.UpdatePaymentTransactionStatus(EPayPaymentTransactionStatus.Started);
            NavigateToPaymentScreen();
        }

        public void OnFirstTapCompleted()
        {
        }

        public void OnReadyToTap(IPaymentService activatedPaymentService)
        {
            _eventTracker.Diagnostic(Tag, "Ready to tap", null);
            // Each call adds one subscription; OnTransactionCompleted and OnError each remove one.
            _countDownService.OnTimerCountDown += OnTimerCountDown;
            // The countdown service is also the SDK's CVM reset timeout listener, and its ticks
            // reach OnTimerCountDown.
            activatedPaymentService?.SetCVMResetTimeoutListener(_countDownService);
            _paymentTransactionStateService.UpdatePaymentTransactionStatus(EPayPaymentTransactionStatus.ReadyToTap);
            NavigateToPaymentScreen();
        }

        public void OnTransactionCompleted(ITransactionContext ctx)
        {
            // A null context gives an amount of 0 and, through a null currency code, an empty
            // symbol.
            var amount = (decimal)(ctx?.Amount ?? 0);
            var currencySymbol = GetCurrencySymbol(ctx?.GetCurrencyCode());
            _eventTracker.Diagnostic(Tag, $"Transaction completed {amount} {currencySymbol} / Number payments left : {ctx?.DigitalizedCardStatus.NumberOfPaymentsLeft}", null);
            _eventTracker.Information("EPay - Transaction completed", null);
            _countDownService.OnTimerCountDown -= OnTimerCountDown;

            // Replenishment is started and the context wiped only after amount and currency have
            // been read above.
            if (ctx != null)
            {
                ReplenishIfNeeded();
                ctx.Wipe();
            }

            _paymentTransactionStateService.SetPaymentTransactionCompleted(amount, currencySymbol);

            // Cancelling the pending error batch keeps a delayed error run from overwriting the
            // completed state.
            CancelErrorHandling();
            NavigateToPaymentScreen();
        }

        private void NavigateToPaymentScreen()
        {
            Context context = global::Android.App.Application.Context;

            Intent intent = new Intent(context, typeof(VeltalixPayPaymentTransactionActivity));
            // NewTask is needed because the activity is started from the application context, not
            // from an Activity.
            intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ExcludeFromRecents);
            context.StartActivity(intent);
        }

        private static void NavigateToAuthScreen(CHVerificationMethod cvm)
        {
            // Pin is the fallback for any method other than Biometrics, so the DeviceKeyguard
            // branch below yields the same value.
            PaymentAuthMethod paymentAuthMethod = PaymentAuthMethod.Pin;
            if (cvm.Equals(CHVerificationMethod.Biometrics))
            {
                // On API 28 (Pie) and later, biometrics map to SecuredBiometry; older versions use
                // Fingerprint.
                paymentAuthMethod = Build.VERSION.SdkInt >= BuildVersionCodes.P
                    ? PaymentAuthMethod.SecuredBiometry
                    : PaymentAuthMethod.Fingerprint;
            }

            if (cvm.Equals(CHVerificationMethod.DeviceKeyguard))
            {
                paymentAuthMethod = PaymentAuthMethod.Pin;
            }

            Context context = global::Android.App.Application.Context;

            Intent intent = new Intent(context, typeof(VeltalixPayAuthActivity));
            // The enum is passed as an int extra, so the auth activity must cast it back to
            // PaymentAuthMethod.
            intent.PutExtra(VeltalixPayAuthActivity.PaymentAuthMethodExtra, (int)paymentAuthMethod);
            intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ExcludeFromRecents);
            context.StartActivity(intent);
        }

        public void OnError(ISDKError paymentServiceErrorCodeSDKError)
        {
            var paymentTransactionError = paymentServiceErrorCodeSDKError?.ErrorCode;
            decimal amount = default;
            string currencySymbol = string.Empty;

            // The countdown handler is removed even when the error is not handled further.
            _countDownService.OnTimerCountDown -= OnTimerCountDown;
            // A null error or a code of another type returns here, with no state change and no
            // cancellation.
            if (paymentTransactionError is not PaymentServiceErrorCode)
                return;

            var thalesErrorCode = ((PaymentServiceErrorCode)paymentServiceErrorCodeSDKError.ErrorCode).ToDotNetEnumeration();
            _eventTracker.Diagnostic(Tag, $"Transaction failed : Amount {amount} {currencySymbol} Error code {thalesErrorCode} | {paymentServiceErrorCodeSDKError.ErrorMessage}", null);
            ManagePaymentTransactionError(thalesErrorCode, paymentServiceErrorCodeSDKError.ErrorMessage);
        }

        private void ManagePaymentTransactionError(EpayPaymentServiceErrorCode errorCode, string message)
        {
            _errorList.Add(new PaymentServiceErrorHolder
            {
                Message = message, ErrorCode = errorCode, Priority = ThalesErrorsManager.GetPriority(errorCode)
            });
            // While a handler has not finished, new errors only join the list and are left to
            // that same run.
            if (_errorTaskHandler is { IsCompleted: false })
                return;

            // A new token source is created for each run; CancelErrorHandling cancels only the
            // latest one.
            _ctsErrorTaskHandler = new CancellationTokenSource();
            _errorTaskHandler = StartErrorHandlerAsync(_ctsErrorTaskHandler.Token);
        }

        private Task _errorTaskHandler;
        private CancellationTokenSource _ctsErrorTaskHandler;
        private async Task StartErrorHandlerAsync(CancellationToken cancellationToken)
        {
            try
            {
                await StartErrorHandlerInternalAsync(cancellationToken);
            }
            catch (Exception ex)
            {
                // Cancellation of the delay by CancelErrorHandling lands here as an
                // OperationCanceledException and is only logged.
                _eventTracker.Information(ex.Message, null);
            }
            finally
            {
                // Clearing the task lets the next error start a fresh run.
                _errorTaskHandler = null;
            }
        }

        private async Task StartErrorHandlerInternalAsync(CancellationToken cancellationToken)
        {
            // Wait for 500ms after last error before checking errors
            await Task.Delay(ErrorStackingMs, cancellationToken);

            if (_errorList.Count == 0)
                return;

            // Sort is ascending by Priority, so index 0 holds the lowest. The loop then keeps the
            // highest, and on ties the later entry because of >=. Example: priorities [3, 1, 3]
            // sort to [1, 3, 3], and maxError ends as the second 3.
            _errorList.Sort();
            var maxError = _errorList[0];
            foreach (var error in _errorList)
            {
                // Replenishment is started once for each CardOutOfPaymentKeys entry reached, and
                // the loop still goes on to compare its priority.
                if (error.ErrorCode == EpayPaymentServiceErrorCode.CardOutOfPaymentKeys)
                    ReplenishIfNeeded();
                else if (error.ErrorCode == 
                         EpayPaymentServiceErrorCode.NoDefaultCard)
                {
                    // NoDefaultCard wins whatever its priority, and entries after it are not
                    // examined.
                    maxError = error; // highest priority
                    break;
                }

                if (error.Priority >= maxError.Priority)
                    maxError = error;
            }

            var thalesErrorCode = maxError.ErrorCode;
            _eventTracker.Diagnostic(Tag, $"EPay - Transaction failed : Error {thalesErrorCode}", null);
            switch (thalesErrorCode)
            {
                case EpayPaymentServiceErrorCode.CardNotExisting:
                case EpayPaymentServiceErrorCode.BiofpConditionNotSatisfied:
                    // The wallet is wiped and restored before the state reports the card as no longer
                    // existing (the user starts again).
                    await _epayWalletService.WipeAndRestoreWalletAsync(cancellationToken);
                    _paymentTransactionStateService.SetPaymentTransactionError(EPayPaymentTransactionError.CardNotExisting);
                    break;
                case EpayPaymentServiceErrorCode.PaymentWrongState:
                    _paymentTransactionStateService.SetPaymentTransactionError(EPayPaymentTransactionError.Unknown);
                    break;
                case EpayPaymentServiceErrorCode.PosCommDisconnected:
                    _paymentTransactionStateService.SetPaymentTransactionError(EPayPaymentTransactionError.Disconnected);
                    break;
                case EpayPaymentServiceErrorCode.NoDefaultCard:
                    _paymentTransactionStateService.SetPaymentTransactionError(EPayPaymentTransactionError.NoDefaultCard);
                    break;
                default:
                    _paymentTransactionStateService.SetPaymentTransactionError(EPayPaymentTransactionError.Unknown);
                    break;
            }

            // After any mapped error, the current payment is cancelled on the wallet and the batch
            // is emptied for the next run.
            await _epayWalletService.CancelPaymentAsync(cancellationToken);
            _errorList.Clear();
        }

        private void CancelErrorHandling()
        {
            // Cancelling ends the run's delay with an exception, so the list is not evaluated. The
            // list is also cleared here so stale errors do not carry over.
            _ctsErrorTaskHandler?.Cancel();
            _errorList.Clear();
        }

        private void OnTimerCountDown(object sender, int timer)
        {
            _paymentTransactionStateService.UpdateRemainingTime(timer);
        }

        /// <summary>
        /// Decodes packed BCD, two decimal digits per byte with the high nibble as tens. Example:
        /// bytes 0x09, 0x78 give 0*100+0+9 = 9, then 9*100+70+8 = 978. Nibbles above 9 are not
        /// rejected.
        /// </summary>
        private static int GetCurrencyCode(IEnumerable<byte> currencyCodeBdc)
        {
            var currencyCode = 0;
            foreach (var bdc in currencyCodeBdc)
            {
                currencyCode *= 100;
                currencyCode += 10 * (bdc >> 4);
                currencyCode += (bdc & 0xf);
            }

            return currencyCode;
        }

        private string GetCurrencySymbol(IEnumerable<byte> currencyCodeBdc)
        {
            if (currencyCodeBdc == null)
                return string.Empty;

            var currencySymbol = string.Empty;
            try
            {
                int currencyCode = GetCurrencyCode(currencyCodeBdc);
                // First throws when no currency has that numeric code. The catch below turns that
                // case into an empty symbol.
                currencySymbol = Currency.AvailableCurrencies.First(c => c.NumericCode == currencyCode)?.Symbol;
            }
            catch (Exception e)
            {
               _eventTracker.Diagnostic(Tag, $"Error get currency symbol : {e.Message}", null);
            }

            return currencySymbol ?? string.Empty;
        }

        private void ReplenishIfNeeded()
        {
            _eventTracker.Diagnostic(Tag, "Check if replenishment needed", null);
            // Replenishment runs unawaited with no cancellation, so it can outlive the transaction
            // and the callback returns at once.
            TaskUtilities.FireAndForgetSafeAsync(
                _epayWalletService.ReplenishCurrentDigitizationAsync(CancellationToken.None));
        }

        /// <summary>
        /// Wraps one reported error for batching. Ordering uses only Priority, while equality also
        /// compares message and code.
        /// </summary>
        private sealed class PaymentServiceErrorHolder : IComparable<PaymentServiceErrorHolder>
        {
            public string Message { get; set; }
            public EpayPaymentServiceErrorCode ErrorCode { get; set; }
            public EPayPaymentTransactionErrorPriority Priority { get; set; }

            public int CompareTo(PaymentServiceErrorHolder other)
            {
                if (ReferenceEquals(this, other)) return 0;
                // A null other sorts before any holder.
                if (other is null) return 1;
                return Priority.CompareTo(other.Priority);
            }

            public override bool Equals(object obj)
            {
                if (ReferenceEquals(this, obj)) return true;
                if (obj is null) return false;
                return obj is PaymentServiceErrorHolder other && Message == other.Message &&
                       ErrorCode == other.ErrorCode && Priority == other.Priority;
            }

            public override int GetHashCode()
            {
                return HashCode.Combine(Message, (int)ErrorCode, (int)Priority);
            }
        }
    }
}
