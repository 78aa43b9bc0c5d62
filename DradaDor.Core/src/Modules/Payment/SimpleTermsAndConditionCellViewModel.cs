/*
 * Holds the text of a terms-and-conditions cell, whether its link can be tapped, and the optional
 * command run when it is.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels;
using DradaDor.Localization;

namespace DradaDor.Core.Modules.Payment
{
    public class SimpleTermsAndConditionCellViewModel : CellViewModelBase
    {
        public string TermsAndConditionDescriptionText { get; private set; }

        public IAsyncCommand ClickLinkAsyncCommand { get; private set; }

        public bool IsClickable { get; }

        /// <summary>
        /// The command defaults to null, so a clickable cell built without one has nothing to run.
        /// </summary>
        public SimpleTermsAndConditionCellViewModel(string termsAndConditionDescriptionText, bool isLinkClickable, IAsyncCommand clickLinkAsyncCommand = null)
        {
            TermsAndConditionDescriptionText = termsAndConditionDescriptionText;
            ClickLinkAsyncCommand = clickLinkAsyncCommand;
            IsClickable = isLinkClickable;
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Text becomes empty rather than null; IsClickable is get-only and keeps its value.
            TermsAndConditionDescriptionText = string.Empty;
            ClickLinkAsyncCommand = null;
        }
    }
}
