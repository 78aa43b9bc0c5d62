using DradaDor.Models.Enums.Payment;

namespace DradaDor.Core.Services.Payment
{
    /// <summary>
    /// Display options for a card; merged across wallet providers, where each flag is set if any
    /// provider sets it.
    /// </summary>
    public class PaymentCardVisual
    {
        public PaymentButtonType PaymentButton { get; set; }

        public bool NfcLogo { get; set; }

        public bool ProviderLogo { get; set; }

        public bool Splashscreen { get; set; }

        /// <summary>
        /// The provider the visual comes from, where one provider's visual is asked for.
        /// </summary>
        public string Name { get; set; }

        public bool IsDefaultCard { get; set; }
    }
}
