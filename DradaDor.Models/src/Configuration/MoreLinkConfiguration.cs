namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies one of the more links configurations
    /// </summary>
    public class MoreLinkConfiguration
    {
        /// <summary>
        /// Gets or sets the more link element that will be displayed in the more page
        /// </summary>
        public MoreLinkType Type { get; set; }

        /// <summary>
        /// Gets or sets the element url or text according to the display tag.
        /// </summary>
        public string Content { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the key of the link's icon in the localized resources.
        /// </summary>
        public string Icon { get; set; }
    }
}
