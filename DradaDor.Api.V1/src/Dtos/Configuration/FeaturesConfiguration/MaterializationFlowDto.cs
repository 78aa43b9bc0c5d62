/*
 * One materialization flow, with its type and its autoconnect target kept as plain strings.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class MaterializationFlowDto
    {
        [JsonProperty]
        public string Type { get; set; }

        [JsonProperty]
        public string AutoconnectTarget { get; set; }
    }
}
