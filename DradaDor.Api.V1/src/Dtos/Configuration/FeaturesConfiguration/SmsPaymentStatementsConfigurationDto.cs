/*
 * Settings for SMS payment statements: content, autoconnect target and browser authentication
 * strategy, each a plain string.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class SmsPaymentStatementsConfigurationDto
    {
        [JsonProperty]
        public string Content { get; set; }

        [JsonProperty]
        public string AutoconnectTarget { get; set; }

        [JsonProperty]
        public string BrowserAuthentificationStrategy { get; set; }
    }
}
