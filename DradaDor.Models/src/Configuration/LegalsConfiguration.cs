namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the legal and privacy policy configuration
    /// </summary>
    public class LegalsConfiguration
    {
        /// <summary>
        /// Gets or sets a value indicating whether the privacy policy link should be retrieved from the config API or use the mobile URL
        /// </summary>
        public bool IsPrivacyPolicyLinkRetrievedFromApi { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the terms and conditions policy link should be retrieved from the config API or use the mobile URL
        /// </summary>
        public bool IsTermsAndConditionsLinkRetrievedFromApi { get; set; }
    }
}
