/*
 * Header row in the pending request list. It holds the localized category title placed before that
 * category's request rows, and Cleanup releases that title.
 */
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.Payment
{
    public class PendingRequestListCategoryCellViewModel : CellViewModelBase
    {
        /// <summary>
        /// Title: title of the list's category.
        /// </summary>
        public string Title { get; private set; }

        public PendingRequestListCategoryCellViewModel(string title)
        {
            Title = title;
        }

        #region Cleanup

        public override void Cleanup()
        {
            base.Cleanup();

            this.Title = null;
        }

        #endregion
    }
}
