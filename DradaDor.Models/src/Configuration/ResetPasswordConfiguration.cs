using DradaDor.Models.Enums;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the configuration for the reset password flow
    /// </summary>
    public class ResetPasswordConfiguration
    {
        /// <summary>
        /// Gets or sets the configuration of how many times a user can request new link to reset the password.
        /// </summary>
        public int? MaximumResets { get; set; }

        /// <summary>
        /// Gets or sets the periods between which the resets can be counted.
        /// </summary>
        public int? PeriodLimit { get; set; }

        /// <summary>
        /// Gets or sets the types of the period.
        /// </summary>
        public PeriodType? PeriodType { get; set; }

        /// <summary>
        /// Gets or sets the redirect URI.
        /// </summary>
        public string RedirectUri { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the email is the login data instead of the mobile number.
        /// </summary>
        public bool? IsEmailLoginData { get; set; }
    }
}
