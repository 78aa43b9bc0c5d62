/*
 * Holds a text key for the remove-card disclaimer rather than the disclaimer text itself.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class RemoveCardConfigurationDto
    {
        [JsonProperty]
        public string RemoveCardDisclaimerTextKey { get; set; }
    }
}
