/*
 * Holds the state of one contactless payment transaction: status, amount, currency, remaining time
 * and error. Each property setter raises a static event shared by all instances. The sender is a
 * StateUpdated marker naming the changed field, and the argument is the service itself, so
 * handlers read every current value from it. Composite updates write some backing fields silently
 * and then go through exactly one setter, so one event fires with all related values already in
 * place.
 */
using System;
using DradaDor.Core.Services.Payment.Providers.EPay;
using DradaDor.Core.Services.Payment.Providers.EPay.Enum;

namespace DradaDor.Droid.Services.Payment.EPay
{
    public class ThalesPaymentTransactionStateService : IPaymentTransactionStateService
    {
        private EPayPaymentTransactionStatus _paymentTransactionStatus;
        private decimal _transactionAmount;
        private string _transactionCurrency;
        private int _remainingTime;
        private EPayPaymentTransactionError _paymentTransactionError;

        /// <summary>
        /// Static, so handlers subscribed through any instance receive updates from every instance.
        /// </summary>
        private static event EventHandler<IPaymentTransactionStateService> OnTransactionStateUpdatedInternal;
        public event EventHandler<IPaymentTransactionStateService> OnTransactionStateUpdated
        {
            add
            {
                // An equal delegate (same target and method) is not added a second time, so each
                // update reaches a handler at most once.
                var invocationList = OnTransactionStateUpdatedInternal?.GetInvocationList();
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
                OnTransactionStateUpdatedInternal += value;
            }
            remove
            {
                OnTransactionStateUpdatedInternal -= value;
            }
        }

        public EPayPaymentTransactionStatus PaymentTransactionStatus
        {
            get => _paymentTransactionStatus;
            // Protected set keeps outside writes on the Update/Set methods below, each of which
            // raises the matching event.
            protected set
            {
                _paymentTransactionStatus = value;
                // The sender argument carries which field changed rather than the object that
                // changed. A handler can switch on it and read the new value from the second
                // argument.
                OnTransactionStateUpdatedInternal?.Invoke(StateUpdated.PaymentTransactionStatus, this);
            }
        }

        public decimal TransactionAmount
        {
            get => _transactionAmount;
            protected set
            {
                _transactionAmount = value;
                OnTransactionStateUpdatedInternal?.Invoke(StateUpdated.TransactionAmount, this);
            }
        }

        public string TransactionCurrency
        {
            get => _transactionCurrency;
            protected set
            {
                _transactionCurrency = value;
                OnTransactionStateUpdatedInternal?.Invoke(StateUpdated.TransactionCurrency, this);
            }
        }

        public int RemainingTime
        {
            get => _remainingTime;
            protected set
            {
                _remainingTime = value;
                OnTransactionStateUpdatedInternal?.Invoke(StateUpdated.RemainingTime, this);
            }
        }

        public EPayPaymentTransactionError PaymentTransactionError
        {
            get => _paymentTransactionError;
            protected set
            {
                _paymentTransactionError = value;
                OnTransactionStateUpdatedInternal?.Invoke(StateUpdated.PaymentTransactionError, this);
            }
        }

        public void UpdatePaymentTransactionStatus(EPayPaymentTransactionStatus transactionStatus)
        {
            PaymentTransactionStatus = transactionStatus;
        }

        /// <summary>
        /// Raises only the PaymentTransactionError event. Because status is written to its field
        /// first, a handler reading PaymentTransactionStatus already sees Failed.
        /// </summary>
        public void SetPaymentTransactionError(EPayPaymentTransactionError transactionError)
        {
            _paymentTransactionStatus = EPayPaymentTransactionStatus.Failed;
            PaymentTransactionError = transactionError;
        }

        /// <summary>
        /// For example, a call with 12.50 and "€" sets amount, currency and error None without
        /// events. The one Completed status event then lets handlers read all four consistently.
        /// </summary>
        public void SetPaymentTransactionCompleted(decimal amount, string currencySymbol)
        {
            _transactionAmount = amount;
            _transactionCurrency = currencySymbol;
            _paymentTransactionError = EPayPaymentTransactionError.None;
            PaymentTransactionStatus = EPayPaymentTransactionStatus.Completed;
        }

        /// <summary>
        /// Raises the event on every call, even when the value has not changed.
        /// </summary>
        public void UpdateRemainingTime(int remainingTime)
        {
            RemainingTime = remainingTime;
        }
    }
}
