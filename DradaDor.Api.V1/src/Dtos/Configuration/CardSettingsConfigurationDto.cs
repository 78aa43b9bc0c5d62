using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Model containing all configuration for the card settings screen
    /// </summary>
    public class CardSettingsConfigurationDto
    {
        /// <summary>
        /// Gets or sets list of identifiers that need to be displayed on this screen
        /// </summary>
        [JsonProperty]
        public IList<string> DisplayedIdentifiers { get; set; }

        /// <summary>
        /// Gets or sets list of sections available for this screen
        /// </summary>
        [JsonProperty]
        public IList<CardSettingsSectionConfigurationDto> Sections { get; set; }
    }
}
