/*
 * Wraps a native update transaction as a ManagementTransaction, keeping the inherited
 * TransactionType of Default.
 */
using NativeUpdateTransaction = Ralsalio.Privomex.Sdk.Data.UpdateTransaction;

namespace CalmeZo
{
    public class UpdateTransaction : ManagementTransaction
    {
        public UpdateTransaction(NativeUpdateTransaction transaction) : base(transaction) { }
    }
}
