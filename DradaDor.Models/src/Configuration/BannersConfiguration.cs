namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies banners config for the country
    /// </summary>
    public class BannersConfiguration
    {
        /// <summary>
        /// Gets or sets the chatbot config (optional)
        /// </summary>
        public ChatbotConfiguration Chatbot { get; set; }
    }
}
