namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies one config option
    /// </summary>
    public class SettingsLinkConfiguration
    {
        /// <summary>
        /// Gets or sets the setting element or text according to the settingsLink type.
        /// </summary>
        public SettingsLinkType Type { get; set; }

        /// <summary>
        /// Gets or sets the setting url or text according to the settingsLink type.
        /// </summary>
        public string Content { get; set; }
    }
}
