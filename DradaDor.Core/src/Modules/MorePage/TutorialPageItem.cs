using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.MorePage
{
    /// <summary>
    /// Data for one tutorial page: its type, position, style, title, text and description.
    /// </summary>
    public class TutorialPageItem
    {
        TutorialPageStyles _pageStyle;

        public TutorialPageTypes Type { get; set; }

        public int PageNumber { get; set; }

        /// <summary>
        /// The page's layout style, stored in the backing field.
        /// </summary>
        public TutorialPageStyles PageStyle { get => _pageStyle; set => _pageStyle = value; }

        public string Title { get; set; }

        public string Text { get; set; }

        public string Description { get; set; }
    }
}
