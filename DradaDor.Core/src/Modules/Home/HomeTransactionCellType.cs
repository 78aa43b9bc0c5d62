/*
 * Whether a home transaction row shows the last transaction or a list.
 */
namespace DradaDor.Core.Modules.Home
{
    public enum HomeTransactionCellType
    {
        LastTransaction,

        TransactionList,
    }
}
