using System;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.Base.CellViewModels
{
    /// <summary>
    /// A row with an arrow that opens another page when tapped; it carries no URL.
    /// </summary>
    public class ExpandCellViewModel : LinkCellViewModel
    {
        public ExpandCellViewModel(string title, Func<ICellViewModel, Task> mainInteractionFunc, CellViewModelBehavior behavior)
            : base(behavior?.GetLabel(title) ?? title, null, null, mainInteractionFunc, null)
        {
        }
    }
}
