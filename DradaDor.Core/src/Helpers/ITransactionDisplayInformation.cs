/*
 * A transaction's amount as text, its currency and the kind used to display it.
 */
using DradaDor.Models.Enums;

namespace DradaDor.Core.Helpers
{
    public interface ITransactionDisplayInformation
    {
        string TransactionAmount { get; }

        string TransactionCurrency { get; }

        AmountDisplayKind TransactionAmountDisplayKind { get; }
    }
}
