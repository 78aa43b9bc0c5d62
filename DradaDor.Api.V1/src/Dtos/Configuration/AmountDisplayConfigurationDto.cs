using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// User service amount display configurations.
    /// </summary>
    /// <remarks>
    /// Priority [High] : Concerned get methods must take this configuration as a primary source of verification.
    /// Priority [Stndrd] : Concerned get methods must nevertheless call the corresponding endpoints regardless of configuration.
    /// </remarks>
    public class AmountDisplayConfigurationDto
    {
        /// <summary>
        /// Gets or sets a value determining whether a call should be performed to Benefits API in order to fetch the card balance. Priority [Stndrd]
        /// </summary>
        [JsonProperty]
        public string BalanceAmountDisplay { get; set; }

        /// <summary>
        /// Gets or sets a value determining whether a call should be performed to Benefits API in order to fetch the transactions. Priority [Standrd]
        /// </summary>
        [JsonProperty]
        public string TransactionAmountDisplay { get; set; }

        /// <summary>
        /// Gets or sets a value determining whether a call should be performed to Benefits API in order to fetch the card balance details. Priority [Stndrd]
        /// </summary>
        [JsonProperty]
        public string BalanceDetailAmountDisplay { get; set; }

        /// <summary>
        /// Gets or sets a value determining whether a call should be performed to Benefits API in order to fetch the card payment balance. Priority [Stndrd]
        /// </summary>
        [JsonProperty]
        public string PaymentBalanceDisplay { get; set; }

        /// <summary>
        /// Gets or sets a value representing whether a call should be performed to Benefits API in order to fetch the amount of the replacement fee. Priority [Stndrd]
        /// </summary>
        [JsonProperty]
        public string ReplacementFeeAmountDisplay { get; set; }
    }
}
