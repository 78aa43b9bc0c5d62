/*
 * Static placeholder for the last-transaction section when there are no transactions; it exposes
 * only localized title and message text.
 */
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Localization;

namespace DradaDor.Core.Modules.Home.Cell
{
    public class HomeTransactionEmptyCellViewModel : CellViewModelBase
    {
        public override System.Enum CellType => HomeCellType.EmptyTransaction;

        public string LastTransactionTitle => Strings.Home_Last_Transaction_Cell_Title;
        public string EmptyTransactionMessage => Strings.Home_Empty_Transaction_Message;
    }
}
