using System.Collections.Generic;

namespace DradaDor.Models.Payment.MerchantEmvQrCode
{
    /// <summary>
    /// A merchant-presented EMV QR code, field by field (ids as in the EMV QR specification).
    /// </summary>
    public class EmvQrCode
    {
        public string RawQrCode { get; set; }

        public int? PayloadFormat { get; set; }

        public QrCodeType QrCodeType { get; set; }

        public int MerchantCategoryCode { get; set; }

        public int Currency { get; set; }

        public decimal TransactionAmount { get; set; }

        public int TipOrConvenienceIndicator { get; set; }

        public decimal TipValue { get; set; }

        public double TipPercentage { get; set; }

        public string CountryCode { get; set; }

        public string MerchantName { get; set; }

        public string MerchantCity { get; set; }

        public string PostalCode { get; set; }

        public string Crc { get; set; }

        public MerchantAdditionalInformation MerchantAdditionalInformation { get; set; }

        public MerchantLanguageInformation MerchantLanguageInformation { get; set; }

        public bool IsCancellation { get; set; }

        /// <summary>
        /// Ids 2 to 25, kept as raw values. Never null.
        /// </summary>
        public List<EmvDataObject> ReservedMerchantAccountInformation { get; } = new List<EmvDataObject>();

        /// <summary>
        /// Ids 26 to 51. Never null.
        /// </summary>
        public List<EmvDataTemplate> OtherMerchantAccountInformation { get; } = new List<EmvDataTemplate>();

        /// <summary>
        /// Ids 80 to 99. Never null.
        /// </summary>
        public List<EmvDataTemplate> Unreserved { get; } = new List<EmvDataTemplate>();
    }
}
