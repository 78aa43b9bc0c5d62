using System;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.Base.CellViewModels
{
    /// <summary>
    /// A button row that runs an action when tapped.
    /// </summary>
    public class ActionCellViewModel : ButtonCellViewModel
    {
        public ActionCellViewModel(string title, Func<ICellViewModel, Task> mainInteractionFunc, CellViewModelBehavior behavior)
            : base(behavior?.GetLabel(title) ?? title, null, mainInteractionFunc, null)
        {
        }
    }
}
