/*
 * Abstract contract for a running payment transaction: its status, amount, currency, remaining
 * time and error, plus pause, resume and disposal. Subclasses raise TransactionStateChanged
 * through OnTransactionStateChanged.
 */
using System;
using DradaDor.Core.Services.Payment.Providers.EPay.Enum;

namespace DradaDor.Core.Services.Payment.Providers.EPay
{
    public abstract class PaymentTransactionControllerBase : IDisposable
    {
        public abstract EPayPaymentTransactionStatus PaymentTransactionStatus { get; }
        public abstract decimal TransactionAmount { get; }
        public abstract string TransactionCurrency { get; }
        public abstract int RemainingTime { get; }
        public abstract EPayPaymentTransactionError PaymentTransactionError { get; }

        public event EventHandler TransactionStateChanged;

        public abstract void Dispose();

        public abstract bool Resume();

        public abstract void Pause();

        /// <summary>
        /// The StateUpdated value becomes the event sender and the args are empty, so listeners
        /// must cast the sender to read the state.
        /// </summary>
        protected virtual void OnTransactionStateChanged(StateUpdated sender) => TransactionStateChanged?.Invoke(sender, EventArgs.Empty);
    }
}
