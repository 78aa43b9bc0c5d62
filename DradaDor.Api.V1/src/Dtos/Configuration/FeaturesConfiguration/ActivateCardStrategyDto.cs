using DradaDor.Api.V1.Dtos.Configuration.TechnicalConfiguration;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    /// <summary>
    /// Model containing configuration regarding activation step
    /// </summary>
    /// <remarks>
    /// <para>Missing Settings: None</para>
    /// <para>Remote Fetching: None</para>
    /// <para>Account-Dependent: Not applicable</para>
    /// </remarks>
    public class ActivateCardStrategyDto
    {
        /// <summary>
        /// Gets or sets ActivationFlows that contains the list of actions that will be used in activation flow strategy
        /// </summary>
        [JsonProperty]
        public List<ActivationFlowDto> ActivationFlows { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether after validating the SMS code balance amount should be displayed. If false displays information popup before activation
        /// </summary>
        [JsonProperty]
        public bool DisplayBalanceAmount { get; set; }
    }
}
