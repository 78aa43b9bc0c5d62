/*
 * Card-details settings read from the features configuration: a list of identifiers and one flag.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class CardDetailsConfigurationDto
    {
        [JsonProperty]
        public IList<string> DisplayedIdentifiers { get; set; }

        /// <summary>
        /// False when the key is absent.
        /// </summary>
        [JsonProperty]
        public bool DiscoverAvailabilityBasedOnOutletMap { get; set; }
    }
}
