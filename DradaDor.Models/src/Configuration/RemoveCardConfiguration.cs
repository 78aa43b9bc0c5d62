namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the RemoveCard screen configuration
    /// </summary>
    public class RemoveCardConfiguration
    {
        /// <summary>
        /// Gets or sets the text key of the remove card disclaimer
        /// </summary>
        public string RemoveCardDisclaimerTextKey { get; set; }
    }
}
