/*
 * Carries the autoconnect target used for revealing card information.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class RevealCardInfoDto
    {
        [JsonProperty]
        public string AutoconnectTarget { get; set; }
    }
}
