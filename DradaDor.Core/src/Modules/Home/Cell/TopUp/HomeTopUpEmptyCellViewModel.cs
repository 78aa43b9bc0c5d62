/*
 * Static placeholder for the top-up section when there is nothing to show; it exposes only
 * localized title and message text.
 */
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Localization;

namespace DradaDor.Core.Modules.Home.Cell.TopUp
{
    public class HomeTopUpEmptyCellViewModel : CellViewModelBase
    {
        public override System.Enum CellType => HomeCellType.EmptyTopUp;

        public string TopUpTitle => Strings.Home_TopUp_Cell_Text;
        public string EmptyTopUpMessage => Strings.Home_TopUp_Empty_Cell_Text;
    }
}
