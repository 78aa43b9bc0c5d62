namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies chatbot config for a country
    /// </summary>
    public class ChatbotConfiguration
    {
        /// <summary>
        /// Gets or sets the chatbot provider configuration
        /// </summary>
        public string Reference { get; set; }

        /// <summary>
        /// Gets or sets the chatbot provider base url
        /// </summary>
        public string Url { get; set; }
    }
}
