using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.Base.CellViewModels
{
    /// <summary>
    /// An empty row between groups of cells.
    /// </summary>
    public class SeparatorCellViewModel : CellViewModelBase
    {
    }
}
