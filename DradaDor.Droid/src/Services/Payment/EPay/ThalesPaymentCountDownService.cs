/*
 * Receives CVM reset timer callbacks from the payment SDK. A timeout logs a diagnostic and
 * deactivates the payment business service. Each countdown tick is broadcast through a static
 * event shared by every instance, so a handler subscribed through any instance hears ticks
 * delivered to any instance.
 */
using System;
using Com.Dalmevik.Mfs.Mwsdk.Payment;
using Com.Dalmevik.Mfs.Mwsdk.Payment.Engine;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Droid.Services.Payment.EPay
{
    public class ThalesPaymentCountDownService : Java.Lang.Object, ICVMResetTimeoutListener
    {
        private readonly IEventTracker _eventTracker;
        private const string Tag = "Wallet - ThalesPaymentCountDownService";

        /// <summary>
        /// Static, so every instance shares one subscriber list, and subscriptions outlive the
        /// instance they were made through.
        /// </summary>
        private static event EventHandler<int> OnTimerCountDownInternal;
        public event EventHandler<int> OnTimerCountDown
        {
            add
            {
                // Skips a delegate equal to one already subscribed (same target and method), so
                // subscribing a handler twice still delivers each tick once.
                var invocationList = OnTimerCountDownInternal?.GetInvocationList();
                if (invocationList != null)
                {
                    foreach (var del in invocationList)
                    {
                        if (del.Equals(value))
                        {
                            return;
                        }
                    }
                }
                OnTimerCountDownInternal += value;
            }
            remove
            {
                OnTimerCountDownInternal -= value;
            }
        }

        public ThalesPaymentCountDownService(IEventTracker eventTracker)
        {
            _eventTracker = eventTracker;
        }

        public void OnCredentialsTimeout(IPaymentService activatedPaymentService, CHVerificationMethod cvm, long cvmResetTimeout)
        {
            // The tracker may be null, so the log is skipped rather than throwing. The
            // deactivation still runs.
            _eventTracker?.Diagnostic(Tag, $"{nameof(OnCredentialsTimeout)}, cvm: '{cvm?.Value}', cvmResetTimeout: {cvmResetTimeout}");
            PaymentBusinessManager.PaymentBusinessService.Deactivate();
        }

        public void OnCredentialsTimeoutCountDown(int remainingSeconds)
        {
            // The sender is null because the event is static and not tied to this instance.
            OnTimerCountDownInternal?.Invoke(null, remainingSeconds);
        }
    }
}
