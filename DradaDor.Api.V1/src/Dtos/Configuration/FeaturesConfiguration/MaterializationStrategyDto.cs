/*
 * Wraps the list of materialization flows, which stays null when the key is absent.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class MaterializationStrategyDto
    {
        [JsonProperty]
        public List<MaterializationFlowDto> MaterializationFlows { get; set; }
    }
}
