/*
 * Holds the state of one EPay payment transaction: status, amount, currency, remaining time and
 * error, exposed as read-only properties with four methods to change them.
 * OnTransactionStateUpdated passes the service itself as event data, so handlers read the current
 * values from it.
 */
using DradaDor.Core.Services.Payment.Providers.EPay.Enum;
using System;

namespace DradaDor.Core.Services.Payment.Providers.EPay
{
    public interface IPaymentTransactionStateService
    {
        event EventHandler<IPaymentTransactionStateService> OnTransactionStateUpdated;

        EPayPaymentTransactionStatus PaymentTransactionStatus { get; }

        decimal TransactionAmount { get; }

        string TransactionCurrency { get; }

        int RemainingTime { get; }

        EPayPaymentTransactionError PaymentTransactionError { get; }

        void UpdatePaymentTransactionStatus(EPayPaymentTransactionStatus transactionStatus);

        void SetPaymentTransactionError(EPayPaymentTransactionError transactionError);

        void SetPaymentTransactionCompleted(decimal amount, string currencySymbol);

        void UpdateRemainingTime(int remainingTime);
    }

    namespace Enum
    {
        /// <summary>
        /// Names which transaction value changed; the alias members below reuse the values of the
        /// members they name.
        /// </summary>
        public enum StateUpdated
        {
            Status,
            RemainingTime,
            Amount,
            Currency,
            Error,
            Unknown,

            // The names the Android wallet's state service raises and its controller reads.
            PaymentTransactionStatus = Status,
            /// <summary>
            /// Aliases share numbers with their targets, so TransactionAmount equals Amount and a
            /// switch cannot list both as cases.
            /// </summary>
            TransactionAmount = Amount,
            TransactionCurrency = Currency,
            PaymentTransactionError = Error
        }
    }
}
