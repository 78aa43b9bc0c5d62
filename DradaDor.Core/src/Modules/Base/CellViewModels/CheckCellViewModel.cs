/*
 * Models a checkbox cell with two separate interactions. The main one goes to the
 * InteractiveCellViewModel base, and the secondary one is exposed as
 * SecondaryInteractionAsyncCommand. That command runs ExecuteSecondaryInteractionAsync, which asks
 * an optional guard delegate before invoking the action delegate with this cell. The secondary
 * path never changes IsChecked; only the constructor or other callers set it.
 */
using System;
using System.Threading.Tasks;
using DradaDor.Base.Behaviors;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.Base.CellViewModels
{
    public class CheckCellViewModel : InteractiveCellViewModel, ICellViewModelWithErrorHandler, ICanBeEnabled
    {
        /// <summary>
        /// Action for the secondary interaction; it receives this cell as its argument.
        /// </summary>
        private Func<ICellViewModel, Task> _secondaryInteractionFunc;
        /// <summary>
        /// Optional guard for the secondary action; null means the action always runs.
        /// </summary>
        private Func<ICellViewModel, Task<bool>> _canExecuteSecondaryInteractionFunc;

        private string _label;
        public string Label
        {
            get => _label;
            set => Set(ref _label, value, nameof(Label));
        }

        private bool _enabled;
        public bool Enabled
        {
            get => _enabled;
            set => Set(ref _enabled, value, nameof(Enabled));
        }

        private bool _isChecked;
        public bool IsChecked
        {
            get => _isChecked;
            set => Set(ref _isChecked, value, nameof(IsChecked));
        }

        public IAsyncCommand SecondaryInteractionAsyncCommand { get; private set; }

        public IErrorHandler ErrorHandler { get; private set; }

        public CheckCellViewModel(
            string label,
            IErrorHandler errorHandler,
            Func<ICellViewModel, Task> mainInteractionFunc,
            Func<ICellViewModel, Task<bool>> canExecuteMainInteractionFunc,
            Func<ICellViewModel, Task> secondaryInteractionFunc,
            Func<ICellViewModel, Task<bool>> canExecuteSecondaryInteractionFunc,
            bool isChecked = false,
            bool enabled = true
        ) : base(mainInteractionFunc, canExecuteMainInteractionFunc)
        {
            Label = label;
            Enabled = enabled;
            IsChecked = isChecked;

            _secondaryInteractionFunc = secondaryInteractionFunc;
            _canExecuteSecondaryInteractionFunc = canExecuteSecondaryInteractionFunc;

            ErrorHandler = errorHandler;

            // The command wraps a parameterless method bound to this instance, so the secondary
            // delegates always receive this cell, not a command parameter.
            SecondaryInteractionAsyncCommand = Command.Async(ExecuteSecondaryInteractionAsync);
        }

        private async Task ExecuteSecondaryInteractionAsync()
        {
            // A null guard counts as permission, and the || short-circuits so the guard is never
            // invoked when absent. Otherwise the awaited guard result decides.
            bool canExecute = _canExecuteSecondaryInteractionFunc == null
                || await _canExecuteSecondaryInteractionFunc
                    .Invoke(this);

            if (!canExecute)
            {
                return;
            }

            // Invoked without a null check, so the action delegate must be supplied whenever the
            // command can run.
            await _secondaryInteractionFunc
                .Invoke(this);
        }

        /// <summary>
        /// Writes the backing fields directly, bypassing Set. It drops both secondary delegates and
        /// the command, so the secondary interaction cannot run after cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _label = string.Empty;
            _enabled = true;
            _isChecked = false;
            _secondaryInteractionFunc = null;
            _canExecuteSecondaryInteractionFunc = null;
            SecondaryInteractionAsyncCommand = null;
            ErrorHandler = null;
        }
    }
}
