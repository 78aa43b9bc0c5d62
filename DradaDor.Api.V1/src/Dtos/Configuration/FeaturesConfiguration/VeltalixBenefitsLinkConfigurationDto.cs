/*
 * Link settings for the benefits section: content, autoconnect target and browser authentication
 * strategy, all plain strings.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class VeltalixBenefitsLinkConfigurationDto
    {
        [JsonProperty]
        public string Content { get; set; }

        [JsonProperty]
        public string AutoconnectTarget { get; set; }

        [JsonProperty]
        public string BrowserAuthentificationStrategy { get; set; }
    }
}
