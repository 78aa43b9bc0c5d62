using System;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.Base.CellViewModels
{
    /// <summary>
    /// A switch row with an icon and a description; the secondary action receives the requested
    /// state.
    /// </summary>
    public class SwitchExpandCellViewModel : SwitchCellViewModel
    {
        public string Icon { get; }

        public SwitchExpandCellViewModel(
            string title,
            string icon,
            string description,
            Func<ICellViewModel, Task> mainInteractionFunc,
            CellViewModelBehavior behavior,
            Func<ICellViewModel, bool, Task> secondaryInteractionFunc,
            bool isToggled)
            : base(behavior?.GetLabel(title) ?? title, null, mainInteractionFunc, null, secondaryInteractionFunc, null, description, isToggled)
        {
            Icon = icon;
        }
    }
}
