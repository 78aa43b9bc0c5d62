/*
 * A cell view model for a deletion key whose base item is the nullable canExecute flag. It only
 * forwards that value and the optional interaction and guard callbacks.
 */
using System;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.SCA
{
    public class DeletionCellViewModel : InteractiveCellViewModel<bool?>
    {
        public DeletionCellViewModel(bool? canExecute, Func<ICellViewModel, Task> mainInteractionFunc = null, Func<ICellViewModel, Task<bool>> shouldExecuteMainInteraction = null) : base(canExecute, mainInteractionFunc, shouldExecuteMainInteraction)
        {
        }
    }
}
