namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the ReplaceCardConfiguration configuration
    /// </summary>
    public class ReplaceCardConfiguration
    {
        /// <summary>
        /// Gets or sets the autoconnect target
        /// </summary>
        public string AutoconnectTarget { get; set; }
    }
}
