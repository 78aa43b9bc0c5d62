/*
 * Delivery-details settings with a single flag for address-search autocomplete, false when absent.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class DeliveryDetailsConfigurationDto
    {
        [JsonProperty]
        public bool IsSearchAddressAutocompleteOn { get; set; }
    }
}
