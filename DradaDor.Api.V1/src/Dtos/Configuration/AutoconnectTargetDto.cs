using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Dto containing configuration for Autoconnect targets
    /// </summary>
    public class AutoconnectTargetDto
    {
        /// <summary>
        /// Gets or sets the Id of an autoconnect target, that indicates to which application should autoconnect
        /// </summary>
        [JsonProperty("Id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets value as a value of an autoconnect target, that indicates target address
        /// </summary>
        [JsonProperty("Value")]
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the TokenQueryParameterName as a value of an autoconnect target, that indicates name of query param for token
        /// </summary>
        [JsonProperty("TokenQueryParameterName")]
        public string TokenQueryParameterName { get; set; }
    }
}
