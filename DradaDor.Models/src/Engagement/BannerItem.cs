namespace DradaDor.Models.Engagement
{
    /// <summary>
    /// Represents a banner to be displayed
    /// </summary>
    public class BannerItem
    {
        /// <summary>
        /// Gets or sets the banner identifier reference
        /// </summary>
        public string Reference { get; set; }

        /// <summary>
        /// Gets or sets the banner title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the banner body
        /// </summary>
        public string Body { get; set; }

        /// <summary>
        /// Gets or sets a hint
        /// </summary>
        public string Hint { get; set; }

        /// <summary>
        /// Gets or sets the banner image url
        /// </summary>
        public string ImageUrl { get; set; }

        /// <summary>
        /// Gets or sets the banner action url
        /// </summary>
        public string ActionUrl { get; set; }

        /// <summary>
        /// Gets or sets the banner label for the action url
        /// </summary>
        public string ActionLabel { get; set; }

        /// <summary>
        /// Gets or sets the ePayment Solution v1 affiliate external product references
        /// </summary>
        public string[] AssociatedProductReferences { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the action URL has to be autoconnected
        /// </summary>
        public bool AutoConnect { get; set; }

        /// <summary>
        /// Gets or sets the distance in meters
        /// </summary>
        /// <remarks>Optional</remarks>
        public double? Distance { get; set; }
    }
}
