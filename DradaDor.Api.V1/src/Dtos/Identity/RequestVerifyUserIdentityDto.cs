using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Identity
{
    /// <summary>
    /// RequestVerifyUserIdentityDto properties
    /// </summary>
    public class RequestVerifyUserIdentityDto
    {
        /// <summary>
        /// Gets or sets the channel for which the service was called
        /// </summary>
        [JsonProperty("channel")]
        public string Channel { get; set; }

        /// <summary>
        /// Gets or sets the context for which the service was called
        /// </summary>
        [JsonProperty("context")]
        public string Context { get; set; }
    }
}
