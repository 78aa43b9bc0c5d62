/*
 * Holds the display state for a profile list cell that has no value yet: its placeholder content,
 * an optional warning, an editing flag and the command run when it is tapped.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.UserProfile
{
    public class EmptyItemCellViewModel : CellViewModelBase
    {
        private bool _isEditingActive;

        public string Content { get; private set; }

        public string WarningMessage { get; private set; }

        public bool IsEditingActive
        {
            get => _isEditingActive;
            set => Set(ref _isEditingActive, value);
        }

        public IAsyncCommand<bool> GroupItemClickCommand { get; private set; }

        /// <summary>
        /// warningMessage stays null when omitted, unlike GroupItemCellViewModel, which turns it
        /// into an empty string.
        /// </summary>
        public EmptyItemCellViewModel(string content, IAsyncCommand<bool> groupItemClickCommand, string warningMessage = null)
        {
            Content = content;
            GroupItemClickCommand = groupItemClickCommand;
            WarningMessage = warningMessage;
        }

        /// <summary>
        /// Clears the text and drops the command reference after the base cleanup; IsEditingActive
        /// keeps its value.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            Content = null;
            GroupItemClickCommand = null;
            WarningMessage = null;
        }
    }
}
