/*
 * Holds a text cell that can act as a command, with label, enabled and highlighted flags on top of
 * the InteractiveCellViewModel base. One constructor builds a display-only cell with no delegates
 * or error handler; the other wires in the tap and guard delegates. Highlighted has a private
 * setter, so it is fixed at construction.
 */
using System;
using System.Threading.Tasks;
using DradaDor.Base.Behaviors;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.Base.CellViewModels
{
    public class TextCommandCellViewModel : InteractiveCellViewModel, ICellViewModelWithErrorHandler, ICanBeEnabled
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

        private bool _highlighted;
        public bool Highlighted
        {
            get => _highlighted;
            private set => Set(ref _highlighted, value, nameof(Highlighted));
        }

        public IErrorHandler ErrorHandler { get; private set; }

        /// <summary>
        /// Display-only form: both base delegates are null and ErrorHandler stays null.
        /// </summary>
        public TextCommandCellViewModel(string label, bool highlighted, bool enabled) : base(null, null)
        {
            Label = label;
            Highlighted = highlighted;
            Enabled = enabled;
        }

        /// <summary>
        /// Interactive form. Enabled defaults to true and Highlighted to false, the same values
        /// Cleanup restores.
        /// </summary>
        public TextCommandCellViewModel(string label, IErrorHandler errorHandler, Func<ICellViewModel, Task> mainInteractionFunc, Func<ICellViewModel, Task<bool>> canExecuteFunc, bool enabled = true, bool highlighted = false) : base(mainInteractionFunc, canExecuteFunc)
        {
            Label = label;
            Enabled = enabled;
            Highlighted = highlighted;
            ErrorHandler = errorHandler;
        }

        /// <summary>
        /// Runs base cleanup, then resets the backing fields directly, bypassing Set.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _label = string.Empty;
            _enabled = true;
            _highlighted = false;
            ErrorHandler = null;
        }
    }
}
