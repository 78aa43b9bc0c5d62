/*
 * Holds the state of a tappable button cell: a label, an enabled flag and an error handler. The
 * tap itself and its guard are handled by the InteractiveCellViewModel base through the two
 * delegates given to the constructor. Enabled always starts true.
 */
using System;
using System.Threading.Tasks;
using DradaDor.Base.Behaviors;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.Base.CellViewModels
{
    public class ButtonCellViewModel : InteractiveCellViewModel, ICellViewModelWithErrorHandler, ICanBeEnabled
    {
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

        public IErrorHandler ErrorHandler { get; private set; }

        public ButtonCellViewModel(string label, IErrorHandler errorHandler, Func<ICellViewModel, Task> mainInteractionFunc, Func<ICellViewModel, Task<bool>> canExecuteFunc) : base(mainInteractionFunc, canExecuteFunc)
        {
            Label = label;
            Enabled = true;
            ErrorHandler = errorHandler;
        }

        /// <summary>
        /// Runs the base cleanup first, then writes the backing fields directly, which bypasses
        /// Set. Enabled returns to true, the same value the constructor starts with.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _label = string.Empty;
            _enabled = true;
            ErrorHandler = null;
        }
    }
}
