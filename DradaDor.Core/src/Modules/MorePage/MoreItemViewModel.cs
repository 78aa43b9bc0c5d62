using System;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Base.CellViewModels;

namespace DradaDor.Core.Modules.MorePage
{
    /// <summary>
    /// A configured "more" link: its data is the link's content, which the page resolves back to
    /// the configured link type when the cell is tapped.
    /// </summary>
    public class MoreItemViewModel : LinkCellViewModel
    {
        public string Icon { get; }

        public MoreItemViewModel(
            MoreItemInformation information,
            string icon,
            string link,
            Func<ICellViewModel, Task> mainInteractionFunc,
            Func<ICellViewModel, Task<bool>> canExecuteFunc,
            CellViewModelBehavior behavior)
            : base(behavior?.GetLabel(information?.Title) ?? information?.Title, link, null, mainInteractionFunc, canExecuteFunc)
        {
            Icon = icon;
        }
    }
}
