/*
 * Wraps a native roaming transaction and reports TransactionType.Roaming instead of the base
 * Default.
 */
using NativeRoamingTransaction = Ralsalio.Privomex.Sdk.Data.RoamingTransaction;

namespace CalmeZo
{
    public class RoamingTransaction : Transaction
    {
        public override TransactionType TransactionType => TransactionType.Roaming;

        internal RoamingTransaction(NativeRoamingTransaction transaction) : base(transaction) { }
    }
}
