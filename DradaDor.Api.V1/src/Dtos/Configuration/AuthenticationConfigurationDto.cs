using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Configuration Dto for how does the application authenticate with the backend within VeltalixSolutions' APIs
    /// </summary>
    public class AuthenticationConfigurationDto
    {
        /// <summary>
        /// Gets or sets the complete base url to the Dravano authentication API in the current environment
        /// </summary>
        [JsonProperty("Uri")]
        public string Uri { get; set; }

        /// <summary>
        /// Gets or sets the client identifier as provided by VeltalixSolutions
        /// </summary>
        [JsonProperty("ClientId")]
        public string ClientId { get; set; }

        /// <summary>
        /// Gets or sets the client secret as provided by VeltalixSolutions
        /// </summary>
        [JsonProperty("ClientSecret")]
        public string ClientSecret { get; set; }

        /// <summary>
        /// Gets or sets the tenant identifier as provided by VeltalixSolutions
        /// </summary>
        [JsonProperty("Tenant")]
        public string Tenant { get; set; }

        /// <summary>
        /// Gets or sets the prompt used for authentifications
        /// </summary>
        [JsonProperty("Prompt")]
        public string Prompt { get; set; }

        /// <summary>
        /// Gets or sets the display mode used for authentifications
        /// </summary>
        [JsonProperty("Display")]
        public string Display { get; set; }

        /// <summary>
        /// Gets or sets a list of low security scopes
        /// </summary>
        [JsonProperty("LowScopes")]
        public IList<string> LowScopes { get; set; }

        /// <summary>
        /// Gets or sets a list of high security scopes
        /// </summary>
        [JsonProperty("HighScopes")]
        public IList<string> HighScopes { get; set; }

        /// <summary>
        /// Gets or sets a list of scopes
        /// </summary>
        [JsonProperty("Scope")]
        public IList<string> Scope { get; set; }

        /// <summary>
        /// Gets or sets the list of autoconnect targets
        /// </summary>
        [JsonProperty("AutoconnectTargets")]
        public IList<AutoconnectTargetDto> AutoconnectTargets { get; set; }

        /// <summary>
        /// Gets or sets the redirect uri
        /// </summary>
        [JsonProperty("RedirectUri")]
        public string RedirectUri { get; set; }

        /// <summary>
        /// Gets or sets the token configuration dto
        /// </summary>
        [JsonProperty("Token")]
        public TokenConfigurationDto Token { get; set; }
    }
}
