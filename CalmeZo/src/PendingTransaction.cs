/*
 * Base wrapper for pending native transactions; SignatureTransaction derives from it.
 */
using NativePendingTransaction = Ralsalio.Privomex.Sdk.Data.PendingTransaction;

namespace CalmeZo
{
    public class PendingTransaction : Transaction
    {
        internal PendingTransaction(NativePendingTransaction transaction) : base(transaction) { }
    }
}
