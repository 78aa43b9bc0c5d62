using System;
using DradaDor.Models.Enums;

namespace DradaDor.Models
{
    /// <summary>
    /// A card digitized in a device wallet, as kept on the device.
    /// </summary>
    public class WalletCard
    {
        public string CardReference { get; set; }

        public string User { get; set; }

        public string DigitalCardId { get; set; }

        public string TokenizedCardId { get; set; }

        public CardDigitizationStatus DigitizationCardStatus { get; set; }

        public bool IsPaymentDefaultCard { get; set; }

        public DigitalCardStatus CardStatus { get; set; }

        public ContactLessPayment ContactLessType { get; set; }

        public DateTime DigitizationOn { get; set; }

        /// <summary>
        /// A digitization still pending two minutes after it started is taken as timed out.
        /// </summary>
        public bool IsDigitizationTimeout => DigitizationCardStatus == CardDigitizationStatus.Pending
            && (DateTime.UtcNow - DigitizationOn).TotalSeconds > DigitizationTimeoutSeconds;

        private const int DigitizationTimeoutSeconds = 120;
    }
}
