using DradaDor.Models.Enums;

namespace DradaDor.Models.Payment
{
    /// <summary>
    /// A card token held by the device's payment SDK.
    /// </summary>
    public class TokenInformation
    {
        public string DigitizedCardId { get; set; }

        public string IssuerTokenId { get; set; }

        public string DpanLastFour { get; set; }

        public string FpanLastFour { get; set; }

        public DigitalCardStatus DigitalCardStatus { get; set; }

        public bool ReplenishNeeded { get; set; }
    }
}
