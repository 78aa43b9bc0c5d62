using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration.TechnicalConfiguration
{
    /// <summary>
    /// Dto containing step modules configuration for the wizard step
    /// </summary>
    public class StepModuleDto
    {
        /// <summary>
        /// Gets or sets the key of the step module
        /// </summary>
        [JsonProperty]
        public string Key { get; set; }

        /// <summary>
        /// Gets or sets the validators corresponding to the step module
        /// </summary>
        [JsonProperty]
        public IList<ValidatorConfigurationDto> Validators { get; set; }
    }
}
