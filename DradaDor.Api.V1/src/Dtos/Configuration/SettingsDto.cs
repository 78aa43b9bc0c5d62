namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Dto containing setting information
    /// </summary>
    public class SettingsDto
    {
        /// <summary>
        /// Gets or sets type of setting
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets a value whether the setting should be displayed as a weblink
        /// </summary>
        public bool WebFlow { get; set; }
    }
}
