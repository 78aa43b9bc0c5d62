/*
 * Turns one Transaction into read-only display values for a list cell: outlet name, short date,
 * formatted amount, movement and currency. The declined-reason flag, display kind and status text
 * come from the caller. All values are computed once in the constructor, so a changed transaction
 * needs a new cell.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Currency;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.CardDetail
{
    public class TransactionCellViewModel : CellViewModelBase, ITransactionDisplayInformation
    {
        public Transaction Transaction { get; }

        public string TransactionOutletName { get; }

        public string TransactionDate { get; }

        public string TransactionAmount { get; }

        public MovementType TransactionMovement { get; }

        public string TransactionCurrency { get; }

        public AmountDisplayKind TransactionAmountDisplayKind { get; }

        public bool IsDeclinedReasonDisplayed { get; }

        public DeclinedReasonType DeclinedReason { get; }

        public TransactionDisplayKind TransactionDisplayKind { get; }

        public string TransactionStatusText { get; }

        /// <summary>
        /// transaction must not be null, since it is dereferenced directly.
        /// </summary>
        public TransactionCellViewModel(
            Transaction transaction,
            AmountDisplayKind transactionAmountDisplayKind,
            bool isDeclinedReasonDisplayed,
            TransactionDisplayKind transactionDisplayKind,
            string transactionStatusText)
        {
            Transaction = transaction;
            // A missing outlet, or a null or empty name, falls back to the localized
            // unknown-affiliate label; a name made only of whitespace is kept as it is.
            TransactionOutletName = string.IsNullOrEmpty(transaction.Outlet?.Name) ? Strings.CardInformations_TransactionsList_UnknownAffiliate : transaction.Outlet.Name;
            // Short date pattern of the culture current at construction.
            TransactionDate = transaction.Date.ToString("d");
            // Formatting combines the amount, currency, movement and the caller's display kind;
            // movement and currency are also exposed unformatted below.
            TransactionAmount = transaction.Amount.ToFormattedTransactionAmount(transaction.Currency, transaction.Movement, transactionAmountDisplayKind);
            TransactionMovement = transaction.Movement;
            TransactionCurrency = transaction.Currency;
            TransactionAmountDisplayKind = transactionAmountDisplayKind;
            // The reason is always copied; isDeclinedReasonDisplayed alone says whether it should
            // be shown.
            DeclinedReason = transaction.DeclinedReason;
            IsDeclinedReasonDisplayed = isDeclinedReasonDisplayed;
            TransactionDisplayKind = transactionDisplayKind;
            TransactionStatusText = transactionStatusText;
        }
    }
}
