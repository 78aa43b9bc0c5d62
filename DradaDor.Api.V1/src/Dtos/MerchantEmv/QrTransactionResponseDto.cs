/*
 * Carries the outcome of a QR-code payment as three strings, mapped to snake_case JSON names
 * through Newtonsoft attributes.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.MerchantEmv
{
    /// <summary>
    /// The authorization date is kept as a string, not parsed, so callers must handle its format
    /// themselves.
    /// </summary>
    public class QrTransactionResponseDto
    {
        /// <summary>
        /// Gets or sets the payment result of the transaction
        /// </summary>
        [JsonProperty("transaction_result")]
        public string TransactionResult { get; set; }

        /// <summary>
        /// Gets or sets the payment time of the transaction
        /// </summary>
        [JsonProperty("transaction_authorization_date")]
        public string TransactionAuthorizationDate { get; set; }

        /// <summary>
        /// Gets or sets the id of the transaction
        /// </summary>
        [JsonProperty("transaction_id")]
        public string TransactionId { get; set; }
    }
}
