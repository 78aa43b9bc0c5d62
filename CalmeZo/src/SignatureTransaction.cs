/*
 * Wraps a native signature transaction as a pending transaction whose TransactionType is Signature
 * rather than Default.
 */
using NativeSignatureTransaction = Ralsalio.Privomex.Sdk.Data.SignatureTransaction;

namespace CalmeZo
{
    public class SignatureTransaction : PendingTransaction
    {
        public override TransactionType TransactionType => TransactionType.Signature;

        internal SignatureTransaction(NativeSignatureTransaction transaction) : base(transaction) { }
    }
}
