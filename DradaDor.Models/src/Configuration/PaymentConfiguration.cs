using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Configure the payments in a config API
    /// </summary>
    public class PaymentConfiguration
    {
        /// <summary>
        /// Gets or sets the Provider and BLE payment flow configuration.
        /// </summary>
        public PaymentFlow Flow { get; set; }

        /// <summary>
        /// Gets or sets the Provider and BLE contactless payments.
        /// </summary>
        public ContactLessPayment Provider { get; set; }

        /// <summary>
        /// Gets the Provider, under the name the card settings use.
        /// </summary>
        public ContactLessPayment PaymentType => Provider;

        /// <summary>
        /// Gets or sets the terms and conditions for the country.
        /// </summary>
        public string TermsAndConditions { get; set; }

        /// <summary>
        /// Gets or sets whether the flashlight is enabled in the QR code
        /// </summary>
        public bool? IsFlashlightEnabled { get; set; }

        /// <summary>
        /// Gets or sets the validator for the BLE provider
        /// </summary>
        public PaymentValidator Validator { get; set; } = PaymentValidator.Unspecified;
    }
}
