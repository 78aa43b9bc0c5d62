/*
 * Link cell built on CellViewModelBase<string>: the label goes into Text, and CellType reports the
 * enum passed at construction. Tapping runs the base interaction, then an optional action.
 */
using System;
using System.Threading.Tasks;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.ViewModels.CellViewModels;

namespace DradaDor.Core.Modules.Base.CellViewModels
{
    public class LinkCellViewModelV2 : CellViewModelBase<string>
    {
        private readonly Enum _linkType;
        private readonly Func<CellViewModelBase, Task> _cellAction;

        /// <summary>
        /// Null when the constructor was given no linkType.
        /// </summary>
        public override Enum CellType => _linkType;

        public LinkCellViewModelV2(string label, Func<CellViewModelBase, Task> cellAction, IErrorHandler errorHandler, Enum linkType = null)
        {
            _linkType = linkType;
            Text = label;
            _cellAction = cellAction;
            ErrorHandler = errorHandler;
        }

        /// <summary>
        /// The base interaction is awaited first, so the action sees its effects. A null action
        /// skips that step.
        /// </summary>
        protected override async Task ExecuteMainInteractionAsync(CellViewModelBase cellViewModel)
        {
            await base.ExecuteMainInteractionAsync(cellViewModel);
            if (_cellAction != null)
            {
                await _cellAction.Invoke(cellViewModel);
            }
        }
    }
}
