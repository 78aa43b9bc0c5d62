/*
 * Drives a single EPay payment session, from start until it is disposed or cancelled. StartAsync
 * subscribes to the transaction state service and copies its current state. It may temporarily
 * make the card the default, then begins the payment and waits on a completion source. Each state
 * event refreshes the exposed amount, currency, status, error and remaining time. It can rewrite
 * the error or re-initialise the SDK before raising the base change notification. Resume and Pause
 * set and unset the default payment service around the visible period.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Core.Services.Payment.Providers.EPay;
using DradaDor.Core.Services.Payment.Providers.EPay.Enum;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Services.Payment.EPay
{
    public class EPayPaymentTransactionController : PaymentTransactionControllerBase
    {
        private readonly IEPayWalletService _ePayWalletService;
        private readonly IPaymentTransactionStateService _thalesPaymentTransactionStateService;
        private readonly IEventTracker _eventTracker;
        /// <summary>
        /// Completed by Dispose or cancelled through the caller's token; StartAsync blocks on it,
        /// so the session lasts until one of those happens.
        /// </summary>
        private readonly TaskCompletionSource<bool> _tcs = new TaskCompletionSource<bool>();
        private readonly string _cardRef;
        /// <summary>
        /// True only after Resume has set the default payment service and Pause has not yet unset
        /// it.
        /// </summary>
        private bool _shouldUnsetPaymentService;
        private const string Tag = "Wallet = EPayPaymentTransactionController";

        private EPayPaymentTransactionStatus _paymentTransactionStatus;
        private decimal _transactionAmount;
        private string _transactionCurrency;
        private EPayPaymentTransactionError _paymentTransactionError;
        private int _remainingTime;

        public override EPayPaymentTransactionStatus PaymentTransactionStatus => _paymentTransactionStatus;

        public override decimal TransactionAmount => _transactionAmount;

        public override string TransactionCurrency => _transactionCurrency;

        public override int RemainingTime => _remainingTime;

        public override EPayPaymentTransactionError PaymentTransactionError => _paymentTransactionError;

        public EPayPaymentTransactionController(IEPayWalletService ePayWalletService, IPaymentTransactionStateService thalesPaymentTransactionStateService, IEventTracker eventTracker, string cardRef)
        {
            _ePayWalletService = ePayWalletService;
            _thalesPaymentTransactionStateService = thalesPaymentTransactionStateService;
            _cardRef = cardRef;
            _eventTracker = eventTracker;
        }

        internal async Task StartAsync(bool isOneTapPayment, CancellationToken cancellationToken)
        {
            // Stays false if an exception occurs before the default-card step, so the revert check
            // in finally still runs.
            var shouldRevert = false;

            try
            {
                _eventTracker.Diagnostic(Tag, $"Start");

                RegisterForWalletEvents();
                // Calls the handler once directly so the exposed properties hold the service's
                // current values before any event arrives; sender is this, so the state logged is
                // PaymentTransactionStatus.
                OnTransactionStateUpdated(this, _thalesPaymentTransactionStateService);

                // Returns true without calling the service when the card reference is blank.
                shouldRevert = await SetAsDefaultCardTemporarilyIfNeededAsync(cancellationToken);

                await _ePayWalletService.BeginPaymentAsync(isOneTapPayment, cancellationToken).ConfigureAwait(false);

                // Cancelling the token makes the await below throw TaskCanceledException, which is
                // not caught here and propagates after finally.
                await using var remover = cancellationToken.Register(() => _tcs.TrySetCanceled());
                await _tcs.Task.ConfigureAwait(false);

            }
            catch (EPaySdkException e)
            {
                // This error is recorded on the state service and then rethrown.
                _eventTracker.Diagnostic(Tag, $"Start, Error {e.Error}");
                _thalesPaymentTransactionStateService.SetPaymentTransactionError(EPayPaymentTransactionError.NoWalletConnection);

                throw;
            }
            catch (VeltalixPayWalletException e) when (e.Reason == VeltalixPayWalletErrorReason.CardUnsupported)
            {
                // An unsupported card is recorded as NoDigitizedCard and swallowed, so StartAsync
                // completes normally; other wallet exception reasons propagate.
                _eventTracker.Diagnostic(Tag, $"Start, Error {e.Reason}" );
                _thalesPaymentTransactionStateService.SetPaymentTransactionError(EPayPaymentTransactionError.NoDigitizedCard);
            }
            finally
            {
                // Awaits the main-looper helper before unsubscribing and cleaning up.
                await LooperAwaiterHelper.GetMainLooper(Application.Context);

                UnRegisterForWalletEvents();

                // Cancellation and revert use CancellationToken.None and are fire-and-forget, so
                // they run even when the caller's token was cancelled.
                _ePayWalletService.CancelPaymentAsync(CancellationToken.None).FireAndForgetSafeAsync();

                // The default card is reverted only when the flag is false; a blank card reference
                // yields true and therefore skips this call.
                if (!shouldRevert)
                {
                    RevertDefaultCardIfNeededAsync(CancellationToken.None).FireAndForgetSafeAsync();
                }
            }
        }

        private void RegisterForWalletEvents()
        {
             _thalesPaymentTransactionStateService.OnTransactionStateUpdated += OnTransactionStateUpdated;
        }

        private void UnRegisterForWalletEvents()
        {
            _thalesPaymentTransactionStateService.OnTransactionStateUpdated -= OnTransactionStateUpdated;
        }

        private void OnTransactionStateUpdated(object sender, IPaymentTransactionStateService e)
        {
            _transactionAmount = e.TransactionAmount;
            _transactionCurrency = e.TransactionCurrency;
            _paymentTransactionError = e.PaymentTransactionError;
            _paymentTransactionStatus = e.PaymentTransactionStatus;
            _remainingTime = e.RemainingTime;

            // Events from the service pass a boxed StateUpdated as sender; any other sender, such
            // as this, falls back to PaymentTransactionStatus.
            var sdkState = sender as StateUpdated? ?? StateUpdated.PaymentTransactionStatus;
            _eventTracker.Diagnostic(Tag, $"OnTransactionStateUpdated, State: {sdkState}");

            // Runs without awaiting, so the event handler returns at once and the follow-up logic
            // finishes later.
            HandleTransactionStateChangedAsync(sdkState, e, CancellationToken.None).FireAndForgetSafeAsync();
        }

        private async Task HandleTransactionStateChangedAsync(StateUpdated sender, IPaymentTransactionStateService transactionStateService, CancellationToken cancellationToken)
        {
            // A failed status with UnknownError is checked against the digitization count to
            // decide whether the real cause is a missing card.
            if(transactionStateService.PaymentTransactionStatus == EPayPaymentTransactionStatus.Failed &&
                transactionStateService.PaymentTransactionError == EPayPaymentTransactionError.UnknownError)
            {
                var cardDigitizedCount = await _ePayWalletService.GetCurrentDigitizationCountAsync( cancellationToken).ConfigureAwait(true);
                if (cardDigitizedCount == 0)
                {

                    // Only the local copy is overwritten; the state service keeps UnknownError.
                    // For example, Failed plus UnknownError with a count of 0 exposes
                    // NoDigitizedCard.
                    _paymentTransactionError = EPayPaymentTransactionError.NoDigitizedCard;
                }
            }
            else if (transactionStateService.PaymentTransactionError == EPayPaymentTransactionError.PaymentServiceUnregistered ||
                transactionStateService.PaymentTransactionError == EPayPaymentTransactionError.NoWalletConnection)
            {
                // These two errors trigger a fire-and-forget SDK re-initialisation, so the next
                // attempt can reconnect.
                _ePayWalletService.InitSdkAndWaitAsync(cancellationToken).FireAndForgetSafeAsync();
            }

            // Raised in every case, after any error rewrite above.
            OnTransactionStateChanged(sender);
        }

        private Task<bool> SetAsDefaultCardTemporarilyIfNeededAsync(CancellationToken cancellationToken)
        {
            if (string.IsNullOrWhiteSpace(_cardRef))
            {
                return Task.FromResult(true);
            }

            return _ePayWalletService.SetAsDefaultCardTemporarilyIfNeededAsync(_cardRef, cancellationToken);
        }

        /// <summary>
        /// A blank card reference skips the service call, matching the set step.
        /// </summary>
        private Task RevertDefaultCardIfNeededAsync(CancellationToken cancellationToken)
        {
            if (string.IsNullOrWhiteSpace(_cardRef))
            {
                return Task.FromResult(true);
            }

            return _ePayWalletService.RevertDefaultCardIfNeededAsync( cancellationToken);
        }

        public override void Dispose()
        {
            // Lets StartAsync's await return so its finally block cleans up; this does nothing if
            // the source was already cancelled.
            _tcs?.TrySetResult(true);
        }

        public override bool Resume()
        {
            // Set default payment service to our wallet app, so that system will know which app can handle the payment intent
            // That is required when you have more than one wallet app on your phone

            _shouldUnsetPaymentService = _ePayWalletService.SetDefaultPaymentService();
            return _shouldUnsetPaymentService;
        }

        public override void Pause()
        {
            // Unset the default payment service, when the client side isn't active anymore
            // This is to prevent any problems because of unexpected behaviors because of payment service change
            // Happens either if we leave home screen for any external reason or the tap operation is done successfully

            if (!_shouldUnsetPaymentService)
            {
                return;
            }

            // The flag is cleared only when unsetting succeeds, so a failed unset is retried on
            // the next Pause.
            if (_ePayWalletService.UnsetDefaultPaymentService())
            {
                _shouldUnsetPaymentService = false;
            }
        }
    }
}
