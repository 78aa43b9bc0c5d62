/*
 * One payment option: its flow, contactless provider and validator as enums, a
 * terms-and-conditions string and an optional flashlight flag.
 */
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class PaymentConfigurationDto
    {
        [JsonProperty]
        public PaymentFlow Flow { get; set; }

        [JsonProperty]
        public ContactLessPayment Provider { get; set; }

        [JsonProperty]
        public PaymentValidator Validator { get; set; }

        [JsonProperty] 
        public string TermsAndConditions { get; set; }

        /// <summary>
        /// Nullable, so an absent value stays null rather than false.
        /// </summary>
        [JsonProperty]
        public bool? IsFlashlightEnabled { get; set; }
    }
}
