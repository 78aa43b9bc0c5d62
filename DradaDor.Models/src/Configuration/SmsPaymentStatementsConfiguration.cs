using DradaDor.Models.Enums;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the sms payment from bottomsheet configuration
    /// </summary>
    public class SmsPaymentStatementsConfiguration
    {
        /// <summary>
        /// Gets or sets the url to open from the smsPayment.
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// Gets or sets the token to autoconnect before opening the url, this can be empty.
        /// </summary>
        public string AutoconnectTarget { get; set; }

        /// <summary>
        /// Gets or sets the parameter to either open the url in an in-app or external browser,
        /// this is used in conjunction with autoconnect target.
        /// </summary>
        public BrowserAuthentificationStrategy BrowserAuthenticationStrategy { get; set; }
    }
}
