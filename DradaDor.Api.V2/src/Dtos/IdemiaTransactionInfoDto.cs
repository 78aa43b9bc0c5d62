/*
 * Holds the details of a transaction or sensitive operation: category, merchant, amount, currency,
 * request and expiry times, masked card number, operation type and source. Newtonsoft.Json binds
 * the snake_case keys to the private fields through JsonProperty, and the public properties read
 * and write those same fields.
 */
using System;
using Newtonsoft.Json;

namespace DradaDor.Api.V2.Dtos
{
    public class IdemiaTransactionInfoDto
    {
        [JsonProperty("category")]
        private string _transactionCategory;
        [JsonProperty("merchant_name")]
        private string _merchantName;
        /// <summary>
        /// Amount is kept as text, so no numeric parsing or rounding happens here.
        /// </summary>
        [JsonProperty("amount")]
        private string _amount;
        [JsonProperty("currency_code")]
        private string _currency;
        /// <summary>
        /// The DateTime fields keep default(DateTime) when their key is absent from the JSON.
        /// </summary>
        [JsonProperty("request_date")]
        private DateTime _requestDate;
        [JsonProperty("expiry_date")]
        private DateTime _requestExpiryDate;
        [JsonProperty("masked_pan")]
        private string _maskedPAN;
        [JsonProperty("operation_type")]
        private string _sensitiveOperationType;
        [JsonProperty("source")]
        private string _source;

        public string TransactionCategory { get => _transactionCategory; set => _transactionCategory = value; }
        public string MerchantName { get => _merchantName; set => _merchantName = value; }
        public string Amount { get => _amount; set => _amount = value; }
        public string Currency { get => _currency; set => _currency = value; }
        public DateTime RequestDate { get => _requestDate; set => _requestDate = value; }
        public DateTime RequestExpiryDate { get => _requestExpiryDate; set => _requestExpiryDate = value; }
        public string MaskedPAN { get => _maskedPAN; set => _maskedPAN = value; }
        public string SensitiveOperationType { get => _sensitiveOperationType; set => _sensitiveOperationType = value; }
        public string Source { get => _source; set => _source = value; }
    }
}
