using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Dto containing configuration for token type
    /// </summary>
    public class TokenConfigurationDto
    {
        /// <summary>
        /// Gets or sets the grant type for token call
        /// </summary>
        [JsonProperty("GrantType")]
        public string GrantType { get; set; }

        /// <summary>
        /// Gets or sets the grant type for refresh token call
        /// </summary>
        [JsonProperty("RefreshGrantType")]
        public string RefreshGrantType { get; set; }

        /// <summary>
        /// Gets or sets the grant type for refresh token in deep linking
        /// </summary>
        [JsonProperty("AutoconnectGrantType")]
        public string AutoconnectGrantType { get; set; }
    }
}
