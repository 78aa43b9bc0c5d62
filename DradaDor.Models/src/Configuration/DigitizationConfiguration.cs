using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Configures the Digitization Setting
    /// </summary>
    public class DigitizationConfiguration
    {
        /// <summary>
        /// Gets or sets the Provider and BLE Payment Flow configuration.
        /// </summary>
        public PaymentFlow Flow { get; set; }

        /// <summary>
        /// Gets or sets the Provider and BLE contactless payments.
        /// </summary>
        public ContactLessPayment Provider { get; set; }

        /// <summary>
        /// Gets or sets the validator for the BLE provider
        /// </summary>
        public PaymentValidator Validator { get; set; } = PaymentValidator.Unspecified;
    }
}
