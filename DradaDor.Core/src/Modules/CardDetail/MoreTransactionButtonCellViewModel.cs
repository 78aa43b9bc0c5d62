/*
 * Holds no state beyond CellViewModelBase; only its type sets it apart from other cells.
 */
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.CardDetail
{
    public class MoreTransactionButtonCellViewModel : CellViewModelBase
    {
    }
}
