/*
 * Reference and URL of the chatbot entry configured for banners.
 */
namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class ChatbotConfigurationDto
    {
        public string Reference { get; set; }

        public string Url { get; set; }
    }
}
