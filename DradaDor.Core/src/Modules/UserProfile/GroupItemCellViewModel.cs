/*
 * Holds one labelled entry of a profile group: its label, content, warning text, an editing flag
 * and the command run when the entry is clicked.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.UserProfile
{
    public class GroupItemCellViewModel : CellViewModelBase
    {
        private bool _isEditingActive;

        public string Label { get; private set; }

        public string Content { get; private set; }

        public string WarningMessage { get; private set; }

        public bool IsEditingActive
        {
            get => _isEditingActive;
            set => Set(ref _isEditingActive, value);
        }

        public IAsyncCommand<bool> GroupItemClickCommand { get; private set; }

        public GroupItemCellViewModel(string label, string content, IAsyncCommand<bool> groupItemClickCommand, string warningMessage = null)
        {
            Label = label;
            Content = content;
            GroupItemClickCommand = groupItemClickCommand;
            // A missing warning becomes an empty string, so WarningMessage is never null until
            // Cleanup sets it back to null.
            WarningMessage = warningMessage ?? string.Empty;
        }

        /// <summary>
        /// Clears the texts and the command after the base cleanup; IsEditingActive is not reset
        /// and keeps its last value.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            Label = null;
            Content = null;
            WarningMessage = null;
            GroupItemClickCommand = null;
        }
    }
}
