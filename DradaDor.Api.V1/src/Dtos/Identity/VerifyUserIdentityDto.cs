using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Identity
{
    /// <summary>
    /// Dto for verify User Identity properties
    /// </summary>
    public class VerifyUserIdentityDto
    {
        /// <summary>
        /// Gets or sets the verification code received by the user
        /// </summary>
        [JsonProperty("verification_code")]
        public string VerificationCode { get; set; }

        /// <summary>
        /// Gets or sets the context for which the service was called
        /// </summary>
        [JsonProperty("context")]
        public string Context { get; set; }
    }
}
