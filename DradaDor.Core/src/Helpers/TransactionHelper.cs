/*
 * Turns transaction data into user-facing text and display categories. A declined-reason extension
 * maps each reason to a localized string, and gives an empty string for any value without a case.
 * The three public methods that take a Transaction and a TransactionsStatusType follow one
 * pattern. Finalized selects FinalizedStatus, any other status type selects Status, and that value
 * goes to a private overload for its own status enum. Both overload families treat Declined and
 * Pending alike, while Expired exists only among finalized statuses: it is shown as cancelled but
 * is not counted as a decline.
 */
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Helpers
{
    using Localization = DradaDor.Localization.Strings;

    public static class TransactionHelper
    {
        /// <summary>
        /// Extension method, so it is called as reason.GetTranslatedTechnicalReason(). Each listed
        /// reason maps to exactly one localized string.
        /// </summary>
        public static string GetTranslatedTechnicalReason(this DeclinedReasonType technicalReason)
        {
            switch (technicalReason)
            {
                case DeclinedReasonType.UnknownTerminal:
                    return Localization.Terminal_Unknown;
                case DeclinedReasonType.InsufficientFunds:
                    return Localization.Funds_Insufficient;
                case DeclinedReasonType.IncorrectPin:
                    return Localization.Pin_Incorrect;

                case DeclinedReasonType.IncorrectPan:
                    return Localization.Pan_Incorrect;
                case DeclinedReasonType.ExpiredCard:
                    return Localization.Card_Expired;
                case DeclinedReasonType.MerchantNotAccepted:
                    return Localization.Merchant_Not_Accepted;
                case DeclinedReasonType.RecurringTransactionNotAllowed:
                    return Localization.Recurring_Transaction_Not_Allowed;
                case DeclinedReasonType.InactiveCard:
                    return Localization.Card_Not_Active;
                case DeclinedReasonType.BlockedCard:
                    return Localization.Card_Blocked;

                case DeclinedReasonType.TransactionNotAllowed:
                    return Localization.Transaction_Type_Not_Allowed;
                case DeclinedReasonType.PinAttemptsExceeded:
                    return Localization.Pin_Tries_Exceeded;
                case DeclinedReasonType.InternalError:
                    return Localization.Internal_Error;
                case DeclinedReasonType.MerchantBlocked:
                    return Localization.Merchant_Blocked;
                case DeclinedReasonType.InactiveAccount:
                    return Localization.Account_Not_Active;
                case DeclinedReasonType.NoContactlessLimitExceeded:
                    return Localization.Contactless_Limit_Exceeded;

                case DeclinedReasonType.InvalidCardData:
                    return Localization.Card_Data_Invalid;
                case DeclinedReasonType.InvalidCurrency:
                    return Localization.Currency_Invalid;
                case DeclinedReasonType.InvalidCvc2CardData:
                    return Localization.Cvc2_Card_Data_Invalid;
                case DeclinedReasonType.NumberAttemptsExceeded:
                    return Localization.Number_Tries_Exceeded;
                case DeclinedReasonType.InvalidActivationDateOrCard:
                    return Localization.Expiry_Date_Card_Invalid;
                case DeclinedReasonType.BalanceHold:
                    return Localization.Balance_Limit_Exceeded;

                case DeclinedReasonType.InvalidCvc2NumberAttemptsExceeded:
                    return Localization.Cvc2_Number_Tries_Exceeded;
                case DeclinedReasonType.MaximumTransactionAmount:
                    return Localization.Transaction_Amount_Limit_Exceeded;
                case DeclinedReasonType.MaximumOperations:
                    return Localization.Transaction_Limit_Exceeded;
                case DeclinedReasonType.BorderCrossingNotAllowed:
                    return Localization.Cross_Border_Transaction_Not_Allowed;

                // Any enum value without a case falls here and yields string.Empty instead of
                // throwing, so callers get an empty label rather than an error for an unmapped
                // reason.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The transaction must be non-null because its properties are read without a check.
        /// Example: a transaction with Status Pending and FinalizedStatus Expired gives the pending
        /// text for a non-finalized view and the expired text for Finalized.
        /// </summary>
        public static string GetStatusText(Transaction transaction, TransactionsStatusType transactionsStatusType)
        {
            if (transactionsStatusType == TransactionsStatusType.Finalized)
            {
                return GetStatusText(transaction.FinalizedStatus);
            }
            else
            {
                return GetStatusText(transaction.Status);
            }
        }

        /// <summary>
        /// Only Declined and Pending have text here; every other live status gives an empty string.
        /// </summary>
        private static string GetStatusText(TransactionStatus transactionStatus)
        {
            switch (transactionStatus)
            {
                case TransactionStatus.Declined:
                    return Localization.CardInformations_Transactions_DeclinedTitle;
                case TransactionStatus.Pending:
                    return Localization.Digital_Card_Status_Pending;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Pending and Declined reuse the same localized strings as the live-status overload, so
        /// both views word those states identically; only Expired has a string of its own.
        /// </summary>
        private static string GetStatusText(TransactionFinalizedStatus transactionFinalizedStatus)
        {
            switch (transactionFinalizedStatus)
            {
                case TransactionFinalizedStatus.Expired:
                    return Localization.Cards_Status_Expired;
                case TransactionFinalizedStatus.Pending:
                    return Localization.Digital_Card_Status_Pending;
                case TransactionFinalizedStatus.Declined:
                    return Localization.CardInformations_Transactions_DeclinedTitle;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Uses the same Finalized-versus-other dispatch as GetStatusText, and also passes the
        /// movement type through so that pending charges can be told apart.
        /// </summary>
        public static TransactionDisplayKind GetTransactionDisplayKind(Transaction transaction, TransactionsStatusType transactionsStatusType)
        {
            if (transactionsStatusType == TransactionsStatusType.Finalized)
            {
                return GetTransactionDisplayKind(transaction.Movement, transaction.FinalizedStatus);
            }
            else
            {
                return GetTransactionDisplayKind(transaction.Movement, transaction.Status);
            }
        }

        /// <summary>
        /// Declined maps to Cancelled, Pending depends on the movement, and every other status maps
        /// to Default.
        /// </summary>
        private static TransactionDisplayKind GetTransactionDisplayKind(MovementType movementType, TransactionStatus transactionStatus)
        {
            switch (transactionStatus)
            {
                case TransactionStatus.Declined:
                    return TransactionDisplayKind.Cancelled;
                case TransactionStatus.Pending:
                    {
                        // Example: Pending with a Charge movement gives PendingCharge, while
                        // Pending with any other movement gives plain Pending.
                        if (movementType == MovementType.Charge)
                            return TransactionDisplayKind.PendingCharge;
                        else
                            return TransactionDisplayKind.Pending;
                    }
                default:
                    return TransactionDisplayKind.Default;
            }
        }

        private static TransactionDisplayKind GetTransactionDisplayKind(MovementType movementType, TransactionFinalizedStatus transactionFinalizedStatus)
        {
            switch (transactionFinalizedStatus)
            {
                // Expired falls through into the Declined case, so both finalized outcomes are
                // displayed as Cancelled.
                case TransactionFinalizedStatus.Expired:
                case TransactionFinalizedStatus.Declined:
                    return TransactionDisplayKind.Cancelled;
                case TransactionFinalizedStatus.Pending:
                    {
                        if (movementType == MovementType.Charge)
                            return TransactionDisplayKind.PendingCharge;
                        else
                            return TransactionDisplayKind.Pending;
                    }
                default:
                    return TransactionDisplayKind.Default;
            }
        }

        /// <summary>
        /// Uses the same dispatch; the result is true only when the selected status is Declined.
        /// </summary>
        public static bool IsTransactionStatusDecline(Transaction transaction, TransactionsStatusType transactionsStatusType)
        {
            if (transactionsStatusType == TransactionsStatusType.Finalized)
            {
                return IsTransactionStatusDecline(transaction.FinalizedStatus);
            }
            else
            {
                return IsTransactionStatusDecline(transaction.Status);
            }
        }

        private static bool IsTransactionStatusDecline(TransactionStatus transactionStatus)
        {
            switch (transactionStatus)
            {
                case TransactionStatus.Declined:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Expired returns false here even though GetTransactionDisplayKind shows it as Cancelled,
        /// so an expired finalized transaction is drawn as cancelled but is not reported as a
        /// decline.
        /// </summary>
        private static bool IsTransactionStatusDecline(TransactionFinalizedStatus transactionFinalizedStatus)
        {
            switch (transactionFinalizedStatus)
            {
                case TransactionFinalizedStatus.Declined:
                    return true;
                default:
                    return false;
            }
        }
    }
}
