/*
 * Wraps a labelled, enabled cell whose main interaction awaits the base handling and then an
 * optional async action, which receives the cell the interaction was raised for.
 */
using System;
using System.Threading.Tasks;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.ViewModels.CellViewModels;

namespace DradaDor.Core.Modules.Base.CellViewModels
{
    public class ButtonCellViewModelV2 : CellViewModelBase
    {
        /// <summary>
        /// May be null, in which case only the base interaction runs.
        /// </summary>
        private readonly Func<CellViewModelBase, Task> _cellAction;

        /// <summary>
        /// This cell reports no cell type.
        /// </summary>
        public override Enum CellType => null;

        public ButtonCellViewModelV2(string label, IErrorHandler errorHandler, Func<CellViewModelBase, Task> cellAction)
        {
            Text = label;
            // Starts enabled; nothing in this class changes it later.
            IsEnabled = true;
            ErrorHandler = errorHandler;
            _cellAction = cellAction;
        }

        protected override async Task ExecuteMainInteractionAsync(CellViewModelBase cellViewModel)
        {
            // The base interaction runs first, then the supplied action.
            await base.ExecuteMainInteractionAsync(cellViewModel);
            if (_cellAction != null)
                await _cellAction.Invoke(cellViewModel);
        }
    }
}
