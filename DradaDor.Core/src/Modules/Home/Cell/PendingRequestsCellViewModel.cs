/*
 * Cell for pending transaction requests that carries only a select command from its creator, so
 * what selecting does is decided outside this class.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Home.Cell;

namespace DradaDor.Core.Modules.Home.Cell
{
    public class PendingRequestsCellViewModel : CellViewModelBase
    {
        public override System.Enum CellType => HomeCellType.PendingTransaction;
        public IAsyncCommand SelectAsyncCommand { get; }

        public PendingRequestsCellViewModel(IAsyncCommand selectAsyncCommand)
        {
            SelectAsyncCommand = selectAsyncCommand;
        }
    }
}
