using DradaDor.Models.Enums;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the content to display when the card usage information is requested
    /// </summary>
    public class CardUsageInformation
    {
        /// <summary>
        /// Gets or sets the content type
        /// </summary>
        public ComplementariesContentType ContentType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the image should be loaded or not
        /// </summary>
        public bool ShouldDisplayNativeImage { get; set; }
    }
}
