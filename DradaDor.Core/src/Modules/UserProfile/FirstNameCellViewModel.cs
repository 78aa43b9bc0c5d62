/*
 * Carries a first name for a profile list cell, together with an editing flag and the click
 * command the cell runs.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.UserProfile
{
    public class FirstNameCellViewModel : CellViewModelBase
    {
        private bool _isEditingActive;

        public string Name { get; private set; }

        public bool IsEditingActive
        {
            get => _isEditingActive;
            set => Set(ref _isEditingActive, value);
        }

        public IAsyncCommand<bool> FirstNameCellClickCommand { get; private set; }

        public FirstNameCellViewModel(string name, IAsyncCommand<bool> firstNameCellClickCommand)
        {
            Name = name;
            FirstNameCellClickCommand = firstNameCellClickCommand;
        }

        /// <summary>
        /// Drops the name and the command after the base cleanup, so the cell keeps no reference to
        /// them; IsEditingActive keeps its value.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            Name = null;
            FirstNameCellClickCommand = null;
        }
    }
}
