/*
 * Models a toggle-switch cell with a main interaction, passed to the InteractiveCellViewModel
 * base, and a secondary toggle interaction exposed as SecondaryInteractionAsyncCommand. The
 * command receives the requested new state as a bool. ExecuteSecondaryInteractionAsync asks an
 * optional guard with that value, stores it in IsToggled only if allowed, and then runs the action
 * delegate. Label, description, icon type and the enabled flag are plain bindable state set by the
 * constructor.
 */
using System;
using System.Threading.Tasks;
using DradaDor.Base.Behaviors;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.ViewModels;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.CellViewModels
{
    public class SwitchCellViewModel : InteractiveCellViewModel, ICellViewModelWithErrorHandler, ICanBeEnabled
    {
        /// <summary>
        /// Both secondary delegates take the requested toggle state as their second argument, not
        /// the current IsToggled.
        /// </summary>
        private Func<ICellViewModel, bool, Task> _secondaryInteractionFunc;
        /// <summary>
        /// Optional guard; null lets every toggle through.
        /// </summary>
        private Func<ICellViewModel, bool, Task<bool>> _canExecuteSecondaryInteractionFunc;

        private string _label;
        private string _description;
        private bool _enabled;
        private bool _isToggled;

        private MoreLinkType _iconType;
        public MoreLinkType IconType
        {
            get => _iconType;
            set => Set(ref _iconType, value, nameof(IconType));
        }

        public string Label
        {
            get => _label;
            set => Set(ref _label, value, nameof(Label));
        }

        public string Description
        {
            get => _description;
            set => Set(ref _description, value, nameof(Description));
        }

        public bool Enabled
        {
            get => _enabled;
            set => Set(ref _enabled, value, nameof(Enabled));
        }

        public bool IsToggled
        {
            get => _isToggled;
            set => Set(ref _isToggled, value, nameof(IsToggled));
        }

        public IAsyncCommand<bool> SecondaryInteractionAsyncCommand { get; private set; }

        public IErrorHandler ErrorHandler { get; private set; }

        public SwitchCellViewModel(
            string label,
            IErrorHandler errorHandler,
            Func<ICellViewModel, Task> mainInteractionFunc,
            Func<ICellViewModel, Task<bool>> canExecuteMainInteractionFunc,
            Func<ICellViewModel, bool, Task> secondaryInteractionFunc,
            Func<ICellViewModel, bool, Task<bool>> canExecuteSecondaryInteractionFunc,
            string description = null,
            bool isToggled = false,
            bool enabled = true,
            MoreLinkType iconType = MoreLinkType.NONE
        ) : base(mainInteractionFunc, canExecuteMainInteractionFunc)
        {
            Label = label;
            IconType = iconType;
            Description = description;
            Enabled = enabled;
            IsToggled = isToggled;

            _secondaryInteractionFunc = secondaryInteractionFunc;
            _canExecuteSecondaryInteractionFunc = canExecuteSecondaryInteractionFunc;

            ErrorHandler = errorHandler;

            // The bool command parameter is the state the switch is being moved to.
            SecondaryInteractionAsyncCommand = Command<bool>.Async(ExecuteSecondaryInteractionAsync);
        }

        /// <summary>
        /// Example: the switch is off and the parameter is true. If the guard returns false,
        /// shouldCancel is true, and IsToggled stays false with no action run. If the guard is null
        /// or returns true, IsToggled becomes true before the action is awaited.
        /// </summary>
        private async Task ExecuteSecondaryInteractionAsync(bool parameter)
        {
            var shouldCancel = _canExecuteSecondaryInteractionFunc != null
                && !await _canExecuteSecondaryInteractionFunc
                    .Invoke(this, parameter);

            if (shouldCancel)
            {
                return;
            }

            // Set before the action runs, so the action already observes the new state through
            // this cell.
            IsToggled = parameter;

            // No null check, so the action delegate must be supplied whenever the command can run.
            await _secondaryInteractionFunc
                .Invoke(this, parameter);
        }

        /// <summary>
        /// Writes backing fields directly, bypassing Set. It clears both secondary delegates and
        /// the command, so no toggle can run afterwards.
        /// </summary>
        public override void Cleanup()
        {
            _label = string.Empty;
            _description = string.Empty;
            _iconType = MoreLinkType.NONE;
            _enabled = true;
            _secondaryInteractionFunc = null;
            _canExecuteSecondaryInteractionFunc = null;
            SecondaryInteractionAsyncCommand = null;
            ErrorHandler = null;
        }
    }
}
