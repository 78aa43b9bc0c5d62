using DradaDor.Models.Enums;
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Dto containing configuration for the card usage screen
    /// </summary>
    public class CardUsageInformationDto
    {
        /// <summary>
        /// Gets or sets the content type for the card usage information
        /// </summary>
        [JsonProperty]
        public ComplementariesContentType ContentType { get; set; }

        /// <summary>
        /// Gets or sets a control flag whether we need to display an image in the card usage screen next to the card usage information
        /// </summary>
        [JsonProperty]
        public bool ShouldDisplayNativeImage { get; set; }
    }
}
