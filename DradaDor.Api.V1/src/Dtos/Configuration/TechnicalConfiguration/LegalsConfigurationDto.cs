using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration.TechnicalConfiguration
{
    /// <summary>
    /// Legals configuration Dto containing urls to documents containing Legals (Privacy Policy, Terms and Conditons)
    /// </summary>
    public class LegalsConfigurationDto
    {
        /// <summary>
        /// Gets or sets a value indicating whether the url or html for privacy policy should be fetched from an API
        /// </summary>
        [JsonProperty]
        public bool IsPrivacyPolicyLinkRetrievedFromApi { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the url or html for terms and conditions should be fetched from an API
        /// </summary>
        [JsonProperty]
        public bool IsTermsAndConditionsLinkRetrievedFromApi { get; set; }
    }
}
