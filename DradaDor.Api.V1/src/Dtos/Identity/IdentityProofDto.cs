using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Identity
{
    /// <summary>
    /// Dto for idenitity proof payload
    /// </summary>
    public class IdentityProofDto
    {
        /// <summary>
        /// Gets or sets the type of identity proof
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the value of identity proof
        /// </summary>
        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
