/*
 * Base wrapper for management transactions such as UpdateTransaction, built over a native
 * management transaction.
 */
using NativeManagementTransaction = Ralsalio.Privomex.Sdk.Data.ManagmentTransaction;

namespace CalmeZo
{
    public class ManagementTransaction : Transaction
    {
        internal ManagementTransaction(NativeManagementTransaction transaction) : base(transaction) { }
    }
}
