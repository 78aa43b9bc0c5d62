/*
 * Holds a general-purpose text cell with label, optional description, enabled and highlighted
 * flags, on top of the InteractiveCellViewModel base. One constructor builds a display-only cell;
 * the other wires in interaction delegates and an error handler. Highlighted has a private setter,
 * so it is fixed at construction.
 */
using System;
using System.Threading.Tasks;
using DradaDor.Base.Behaviors;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.Base.CellViewModels
{
    public class SimpleCellViewModel : InteractiveCellViewModel, ICellViewModelWithErrorHandler, ICanBeEnabled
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

        private string _description;
        public string Description
        {
            get => _description;
            set => Set(ref _description, value, nameof(Description));
        }

        public IErrorHandler ErrorHandler { get; private set; }

        /// <summary>
        /// Display-only form: both base delegates are null, ErrorHandler stays null and Description
        /// is left unset.
        /// </summary>
        public SimpleCellViewModel(string label, bool highlighted, bool enabled) : base(null, null)
        {
            Label = label;
            Highlighted = highlighted;
            Enabled = enabled;
        }

        /// <summary>
        /// Interactive form. Description defaults to null here, while Cleanup later resets it to an
        /// empty string.
        /// </summary>
        public SimpleCellViewModel(string label, IErrorHandler errorHandler, Func<ICellViewModel, Task> mainInteractionFunc, Func<ICellViewModel, Task<bool>> canExecuteFunc, bool enabled = true, bool highlighted = false, string description = null) : base(mainInteractionFunc, canExecuteFunc)
        {
            Label = label;
            Enabled = enabled;
            Highlighted = highlighted;
            ErrorHandler = errorHandler;
            Description = description;
        }

        /// <summary>
        /// Runs base cleanup, then resets the backing fields directly, bypassing Set. Enabled
        /// returns to true and Highlighted to false, matching the interactive constructor's
        /// defaults.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _label = string.Empty;
            _enabled = true;
            _highlighted = false;
            _description = string.Empty;
            ErrorHandler = null;
        }
    }
}
