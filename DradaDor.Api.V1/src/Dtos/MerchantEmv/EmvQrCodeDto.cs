using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.MerchantEmv
{
    /// <summary>
    /// EMV Qr-Code properties.
    /// Editable data is : "operator_id", "currency" and "transaction_amount"
    /// Non-editable data is : "point_of_initiation", "scheme_reserved_data", "merchant_account_information", "merchant_category_code", "value_of_convenience_fee_percentage", "country_code", "merchant_name", "merchant_city", "postal_code", "additional_data", "crc", "merchant_information_language" and "unreserved_templates"
    /// </summary>
    public class EmvQrCodeDto
    {
        /// <summary>
        /// Gets or sets the QRcode Identifier
        /// </summary>
        [JsonProperty("point_of_initiation")]
        public string PointOfInitiation { get; set; }

        /// <summary>
        /// Gets or sets the sceme reserved data identifiers
        /// </summary>
        [JsonProperty("scheme_reserved_data")]
        public List<DataObjectDto> SchemeReservedData { get; set; }

        /// <summary>
        /// Gets or sets the merchant's account information
        /// </summary>
        [JsonProperty("merchant_account_information")]
        public List<DataTemplateDto> MerchantAccountInformation { get; set; }

        /// <summary>
        /// Gets or sets the merchant's category code
        /// </summary>
        [JsonProperty("merchant_category_code")]
        public int? MerchantCategoryCode { get; set; }

        /// <summary>
        /// Gets or sets the transaction's currency
        /// </summary>
        [JsonProperty("currency")]
        public string Currency { get; set; }

        /// <summary>
        /// Gets or sets the transaction's amount
        /// </summary>
        [JsonProperty("transaction_amount")]
        public decimal? TransactionAmount { get; set; }

        /// <summary>
        /// Gets or sets the tip_or_convenience value
        /// </summary>
        [JsonProperty("tip_or_convenience_indicator")]
        public string TipOrConvenienceIndicator { get; set; }

        /// <summary>
        /// Gets or sets the fixed convenience fee
        /// </summary>
        [JsonProperty("value_of_convenience_fee_fixed")]
        public decimal? ConveninceFeeFixed { get; set; }

        /// <summary>
        /// Gets or sets the percentage-based convenience fee
        /// </summary>
        [JsonProperty("value_of_convenience_fee_percentage")]
        public float? ConveninceFeePercentage { get; set; }

        /// <summary>
        /// Gets or sets the merchant's country code
        /// </summary>
        [JsonProperty("country_code")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Gets or sets the merchant's name
        /// </summary>
        [JsonProperty("merchant_name")]
        public string MerchantName { get; set; }

        /// <summary>
        /// Gets or sets the merchant's city
        /// </summary>
        [JsonProperty("merchant_city")]
        public string MerchantCity { get; set; }

        /// <summary>
        /// Gets or sets the merchant's postal code
        /// </summary>
        [JsonProperty("postal_code")]
        public string PostalCode { get; set; }

        /// <summary>
        /// Gets or sets the additional datas
        /// </summary>
        [JsonProperty("additional_data")]
        public AdditionalDataDto AdditionalData { get; set; }

        /// <summary>
        /// Gets or sets the CRC (checksum) value
        /// </summary>
        [JsonProperty("crc")]
        public string Crc { get; set; }

        /// <summary>
        /// Gets or sets the merchant's language information
        /// </summary>
        [JsonProperty("merchant_information_language")]
        public MerchantInformationLanguageDto MerchantInformationLanguage { get; set; }

        /// <summary>
        /// Gets or sets the unreserved templates
        /// </summary>
        [JsonProperty("unreserved_templates")]
        public List<DataTemplateDto> UnreservedTemplates { get; set; }
    }
}
