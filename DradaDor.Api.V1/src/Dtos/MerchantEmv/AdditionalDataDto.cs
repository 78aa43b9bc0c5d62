using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.MerchantEmv
{
    /// <summary>
    /// The additional data template of an EMV QR code.
    /// </summary>
    public class AdditionalDataDto
    {
        [JsonProperty("operator_id")]
        public int? OperatorId { get; set; }

        [JsonProperty("identifier")]
        public string Identifier { get; set; }

        [JsonProperty("bill_number")]
        public string BillNumber { get; set; }

        [JsonProperty("mobile_number")]
        public string MobileNumber { get; set; }

        [JsonProperty("store_label")]
        public string StoreLabel { get; set; }

        [JsonProperty("loyalty_number")]
        public string LoyaltyNumber { get; set; }

        [JsonProperty("reference_label")]
        public string ReferenceLabel { get; set; }

        [JsonProperty("customer_label")]
        public string CustomerLabel { get; set; }

        [JsonProperty("terminal_label")]
        public string TerminalLabel { get; set; }

        [JsonProperty("purpose_of_transaction")]
        public string PurposeOfTransaction { get; set; }

        [JsonProperty("additional_consumer_data_request")]
        public string AdditionalConsumerDataRequest { get; set; }

        [JsonProperty("merchant_tax_id")]
        public string MerchantTaxId { get; set; }

        [JsonProperty("merchant_channel")]
        public string MerchantChannel { get; set; }

        [JsonProperty("payment_specific_templates")]
        public List<DataTemplateDto> PaymentSpecificTemplates { get; set; }
    }
}
