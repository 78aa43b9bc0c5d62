/*
 * Holds read-only display text for a greyed-out profile cell: a label, its content and an optional
 * warning, all cleared on Cleanup.
 */
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.UserProfile
{
    public class GrayedOutCellViewModel : CellViewModelBase
    {
        public string Label { get; private set; }
        public string Content { get; private set; }
        public string WarningMessage { get; private set; }

        /// <summary>
        /// warningMessage remains null when not given.
        /// </summary>
        public GrayedOutCellViewModel(string label, string content, string warningMessage = null)
        {
            Label = label;
            Content = content;
            WarningMessage = warningMessage;
        }

        public override void Cleanup()
        {
            base.Cleanup();
            Label = null;
            Content = null;
            WarningMessage = null;
        }
    }
}
