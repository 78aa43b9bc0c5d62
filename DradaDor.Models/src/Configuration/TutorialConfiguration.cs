using DradaDor.Models.Enums;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Configure the tutorial behavior for each page.
    /// </summary>
    public class TutorialConfiguration
    {
        /// <summary>
        /// Gets or sets the page for the tutorial.
        /// </summary>
        public TutorialPageTypes Page { get; set; }

        /// <summary>
        /// Gets or sets the compatibility for the tutorial, this allows to change how the tutorial will behave for pages that already were visited.
        /// </summary>
        public CompatibilityTypes Compatibility { get; set; }
    }
}
