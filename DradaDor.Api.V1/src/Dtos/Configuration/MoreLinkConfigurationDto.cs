namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Dto containing all information to navigate to more screen
    /// </summary>
    public class MoreLinkConfigurationDto
    {
        /// <summary>
        /// Gets or sets the more link strategy type
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets content of more link strategy
        /// </summary>
        public string Content { get; set; }
    }
}
