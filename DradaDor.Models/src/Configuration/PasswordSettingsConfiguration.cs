namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the password policy configuration
    /// </summary>
    public class PasswordSettingsConfiguration
    {
        /// <summary>
        /// Gets or sets the maximum request for resend password
        /// </summary>
        public string MaxRequest { get; set; }

        /// <summary>
        /// Gets or sets the amount of hour to wait for resend the password email
        /// </summary>
        public string HourPeriod { get; set; }
    }
}
