/*
 * Card-list settings read from the features configuration, holding only the list of identifiers to
 * display.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class CardListConfigurationDto
    {
        [JsonProperty]
        public IList<string> DisplayedIdentifiers { get; set; }
    }
}
