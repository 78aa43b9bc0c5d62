/*
 * Wraps the chatbot settings carried by the banners configuration.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class BannersConfigurationDto
    {
        [JsonProperty]
        public ChatbotConfigurationDto Chatbot { get; set; }
    }
}
