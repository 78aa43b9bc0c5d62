/*
 * Holds the first name shown in a read-only, greyed-out profile cell and clears it on Cleanup.
 */
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.UserProfile
{
    public class GrayedOutFirstNameCellViewModel : CellViewModelBase
    {
        public string Name { get; private set; }

        public GrayedOutFirstNameCellViewModel(string name)
        {
            Name = name;
        }

        public override void Cleanup()
        {
            base.Cleanup();
            Name = null;
        }
    }
}
