/*
 * Describes one digitized token of a card: the device name and type, the token type and status,
 * the wallet provider, and the DPanId and FPanId identifiers.
 */
using DradaDor.Models.Enums;

namespace DradaDor.Models
{
    public class DigitizationDetail
    {
        public string DeviceName { get; set; }

        public DigitizationDeviceType DeviceType { get; set; }

        public string TokenType { get; set; }

        public DigitizationTokenStatus TokenStatus { get; set; }

        public ContactLessPayment WalletServiceProvider { get; set; }

        public string DPanId { get; set; }

        public string FPanId { get; set; }
    }
}
