/*
 * Holds a profile group heading: its title, an optional group type and an optional flag for
 * whether the group needs verification.
 */
using DradaDor.Base.ViewModels;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.UserProfile
{
    public class GroupTitleCellViewModel : CellViewModelBase
    {
        public string Title { get; private set; }

        public bool? NeedsVerification { get; }

        public UserProfileGroupType? GroupType { get; private set; }

        public GroupTitleCellViewModel(string title, UserProfileGroupType? groupType, bool? needsVerification = null)
        {
            Title = title;
            GroupType = groupType;
            NeedsVerification = needsVerification;
        }

        /// <summary>
        /// NeedsVerification is get-only, so Cleanup clears just Title and GroupType and leaves
        /// that flag as it was.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            Title = null;
            GroupType = null;
        }
    }
}
