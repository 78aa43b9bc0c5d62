using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.Modules.Base.CellViewModels;

namespace DradaDor.Core.Modules.CardSettings
{
    /// <summary>
    /// Asks for the user's password before an action is tried again; the retry calls the callback
    /// with the cell and its toggle state.
    /// </summary>
    public class PasswordMessage
    {
        public ActionType ActionType { get; }

        public SwitchCellViewModel CellViewModel { get; }

        public Func<SwitchCellViewModel, bool, CancellationToken, Task> Callback { get; }

        public PasswordMessage(ActionType actionType, SwitchCellViewModel cellViewModel, Func<SwitchCellViewModel, bool, CancellationToken, Task> callback)
        {
            ActionType = actionType;
            CellViewModel = cellViewModel;
            Callback = callback;
        }
    }
}
