/*
 * Provides a switch cell for one channel inside one consent category. Its label is chosen once
 * from the channel type, and a tap on the cell goes through the base main interaction. A switch
 * change runs SecondaryInteractionAsyncCommand with the requested state: the guard is asked first,
 * then IsChecked is updated, and only then does the handler run. Cleanup drops both delegates and
 * the command, so the cell cannot run a toggle afterwards.
 */
using System;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.ViewModels;
using DradaDor.Localization;
using DradaDor.Models.Enums.OptIn;

namespace DradaDor.Core.Modules.OptIn
{
    public class OptInSwitchCellViewModel : InteractiveCellViewModel
    {
        private Func<DradaDor.Base.ViewModels.ICellViewModel, bool, Task> _secondaryInteractionFunc;
        private Func<DradaDor.Base.ViewModels.ICellViewModel, bool, Task<bool>> _canExecuteSecondaryInteractionFunc;
        private bool _isChecked;
        public string Name { get; }
        public OptInChannelType ChannelType { get; }
        /// <summary>
        /// CategoryReference and ChannelType together let a handler find the matching channel in
        /// its consent data.
        /// </summary>
        public OptInCategoryReference CategoryReference { get; }
        public bool IsChecked { get => _isChecked; set => Set(ref _isChecked, value); }
        public IAsyncCommand<bool> SecondaryInteractionAsyncCommand { get; private set; }

        public OptInSwitchCellViewModel(OptInChannelType channelType, OptInCategoryReference categoryReference, Func<DradaDor.Base.ViewModels.ICellViewModel, Task> mainInteractionFunc, Func<DradaDor.Base.ViewModels.ICellViewModel, Task<bool>> canExecuteMainInteractionFunc, Func<DradaDor.Base.ViewModels.ICellViewModel, bool, Task> secondaryInteractionFunc, Func<DradaDor.Base.ViewModels.ICellViewModel, bool, Task<bool>> canExecuteSecondaryInteractionFunc, bool isChecked = false)
            : base(mainInteractionFunc, canExecuteMainInteractionFunc)
        {
            Name = SetChannelName(channelType);
            ChannelType = channelType;
            CategoryReference = categoryReference;
            IsChecked = isChecked;
            _secondaryInteractionFunc = secondaryInteractionFunc;
            _canExecuteSecondaryInteractionFunc = canExecuteSecondaryInteractionFunc;
            // The command's bool parameter is the new switch state that was asked for, not the
            // current IsChecked.
            SecondaryInteractionAsyncCommand = Command<bool>.Async(ExecuteSecondaryInteractionAsync);
        }

        /// <summary>
        /// If there is no guard, the change is allowed. If the guard returns false, both IsChecked
        /// and the handler are skipped, so the stored state keeps its old value.
        /// </summary>
        private async Task ExecuteSecondaryInteractionAsync(bool parameter)
        {
            if (_canExecuteSecondaryInteractionFunc != null && !await _canExecuteSecondaryInteractionFunc(this, parameter))
            {
                return;
            }
            // IsChecked is set before the handler runs, so a handler that reads the cell's
            // IsChecked sees the new value. OptInViewModel's toggle handler relies on this order.
            IsChecked = parameter;
            if (_secondaryInteractionFunc != null)
            {
                await _secondaryInteractionFunc(this, parameter);
            }
        }

        /// <summary>
        /// Maps each known channel type to its localized label. Any other value gives an empty Name
        /// rather than an exception.
        /// </summary>
        private string SetChannelName(OptInChannelType channelType) => channelType switch
        {
            OptInChannelType.Email => Strings.Create_Account_OptIn_Email_Channel,
            OptInChannelType.Notification => Strings.Create_Account_OptIn_Notification_Channel,
            OptInChannelType.Phone => Strings.Create_Account_OptIn_Phone_Channel,
            OptInChannelType.Post => Strings.Create_Account_OptIn_Post_Channel,
            OptInChannelType.Web => Strings.Create_Account_OptIn_Web_Channel,
            _ => string.Empty,
        };

        /// <summary>
        /// Writes the backing field directly instead of using the setter. After this,
        /// SecondaryInteractionAsyncCommand is null for anything still bound to it.
        /// </summary>
        public override void Cleanup()
        {
            _isChecked = false;
            _secondaryInteractionFunc = null;
            _canExecuteSecondaryInteractionFunc = null;
            SecondaryInteractionAsyncCommand = null;
        }
    }
}
