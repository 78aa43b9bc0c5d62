using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration.TechnicalConfiguration
{
    /// <summary>
    /// Reset password configuration Dto containing configuration used for the reset password service calls
    /// </summary>
    public class ResetPasswordConfigurationDto
    {
        /// <summary>
        /// Gets or sets the maximum limits of resets per period
        /// </summary>
        [JsonProperty("MaximumResets")]
        public int? MaximumResets { get; set; }

        /// <summary>
        /// Gets or sets the period limit
        /// </summary>
        [JsonProperty("PeriodLimit")]
        public int? PeriodLimit { get; set; }

        /// <summary>
        /// Gets or sets the type of time period (Retryafter)
        /// </summary>
        [JsonProperty("PeriodType")]
        public string PeriodType { get; set; }

        /// <summary>
        /// Gets or sets redirect url after reset password
        /// </summary>
        [JsonProperty("RedirectUri")]
        public string RedirectUri { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the email is used as login
        /// </summary>
        [JsonProperty("IsEmailLoginData")]
        public bool? IsEmailLoginData { get; set; }
    }
}
