/*
 * Switch cell built on CellViewModelBase, which keeps the toggle state in the base's IsSelected.
 * TogglesAsyncCommand flips that state when the cell is selectable and then passes the resulting
 * value to an optional action. CellType is fixed at construction and may be null.
 */
using System;
using System.Threading.Tasks;
using DradaDor.Base.Behaviors;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.CellViewModels
{
    public class SwitchCellViewModelV2 : CellViewModelBase
    {
        private readonly Func<CellViewModelBase, bool, Task> _cellAction;
        private string _description;

        public override Enum CellType { get; }

        public string Description
        {
            get => _description;
            set => Set(ref _description, value, nameof(Description));
        }

        public IAsyncCommand<CellViewModelBase> TogglesAsyncCommand { get; private set; }

        public SwitchCellViewModelV2(string label, IErrorHandler errorHandler, Func<CellViewModelBase, bool, Task> cellAction,
            string description, bool isToggled, bool isSelectable, Enum cellType = null)
        {
            Text = label;
            ErrorHandler = errorHandler;
            _cellAction = cellAction;
            _description = description;
            // The initial toggle state is stored in IsSelected.
            IsSelected = isToggled;
            IsSelectable = isSelectable;
            IsEnabled = true;
            CellType = cellType;
            // The error handler is handed to the command as well as stored on the cell.
            TogglesAsyncCommand = Command<CellViewModelBase>.Async(ExecuteToggleAsyncCommand, null, errorHandler);
        }

        public override void Cleanup()
        {
            base.Cleanup();
            _description = null;
        }

        /// <summary>
        /// Example: IsSelectable true and IsSelected false gives IsSelected true, and the action
        /// receives true. When not selectable, the state is left as is and the action receives the
        /// current value.
        /// </summary>
        private Task ExecuteToggleAsyncCommand(CellViewModelBase cellViewModel)
        {
            if (IsSelectable)
            {
                IsSelected = !IsSelected;
            }

            return _cellAction?.Invoke(cellViewModel, IsSelected);
        }
    }
}
