namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Represents an enabled country
    /// </summary>
    public class EnabledCountryConfiguration
    {
        /// <summary>
        /// Gets or sets the country code
        /// </summary>
        public string Country { get; set; }

        /// <summary>
        /// Gets or sets the locale
        /// </summary>
        public string Locale { get; set; }
    }
}
