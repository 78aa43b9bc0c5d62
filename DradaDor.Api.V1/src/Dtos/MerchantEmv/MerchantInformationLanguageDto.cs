using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.MerchantEmv
{
    /// <summary>
    /// Merchant's name and city strings but in others languages.
    /// Must contain all languages provided for the merchant else the translations cannot be trusted and visualised
    /// </summary>
    public class MerchantInformationLanguageDto
    {
        /// <summary>
        /// Gets or sets the merchant's language
        /// </summary>
        [JsonProperty("language_preference")]
        public string LanguagePreference { get; set; }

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
    }
}
