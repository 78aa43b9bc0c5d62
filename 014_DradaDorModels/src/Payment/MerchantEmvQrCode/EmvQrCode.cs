using System.Collections.Generic;

namespace DradaDor.Models.Payment.MerchantEmvQrCode
{
    /// <summary>
    /// A merchant-presented EMV QR code, as parsed; Currency is the ISO 4217 numeric code.
    /// </summary>
    public class EmvQrCode
    {
        public string RawQrCode { get; set; }

        public int? PayloadFormat { get; set; }

        public QrCodeType QrCodeType { get; set; }

        public List<EmvDataObject> ReservedMerchantAccountInformation { get; } = new List<EmvDataObject>();

        public List<EmvDataTemplate> OtherMerchantAccountInformation { get; } = new List<EmvDataTemplate>();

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

        public MerchantAdditionalInformation MerchantAdditionalInformation { get; set; }

        public MerchantLanguageInformation MerchantLanguageInformation { get; set; }

        public List<EmvDataTemplate> Unreserved { get; } = new List<EmvDataTemplate>();

        public string Crc { get; set; }
    }
}
