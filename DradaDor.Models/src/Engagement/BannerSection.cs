using DradaDor.Models.Enums.Banners;
using System.Collections.Generic;

namespace DradaDor.Models.Engagement
{
    /// <summary>
    /// Represents a banner section
    /// </summary>
    public class BannerSection
    {
        /// <summary>
        /// Gets or sets the reference
        /// </summary>
        public string Reference { get; set; }

        /// <summary>
        /// Gets or sets the display label
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets the section category
        /// </summary>
        public BannerSectionCategory Category { get; set; }

        /// <summary>
        /// Gets or sets the associated banners
        /// </summary>
        public IReadOnlyList<BannerItem> Items { get; set; }
    }
}
