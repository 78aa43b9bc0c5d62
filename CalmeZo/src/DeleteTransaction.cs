/*
 * Wraps a native SDK delete transaction and re-types NativeObject so callers get the native delete
 * type.
 */
namespace CalmeZo
{
    public class DeleteTransaction : Transaction
    {
        public new Ralsalio.Privomex.Sdk.Data.DeleteTransaction NativeObject => (Ralsalio.Privomex.Sdk.Data.DeleteTransaction)base.NativeObject;

        public DeleteTransaction(Ralsalio.Privomex.Sdk.Data.DeleteTransaction transaction) : base(transaction)
        {
        }
    }
}
