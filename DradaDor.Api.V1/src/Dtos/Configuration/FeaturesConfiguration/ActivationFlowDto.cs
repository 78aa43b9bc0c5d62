/*
 * Holds one activation flow read from the features configuration; the bare JsonProperty attributes
 * keep each property's own name as its JSON key.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class ActivationFlowDto
    {
        [JsonProperty]
        public string Type { get; set; }

        [JsonProperty]
        public List<string> CardSettingsOptions { get; set; }

        [JsonProperty]
        public string AutoconnectTarget { get; set; }
    }
}
