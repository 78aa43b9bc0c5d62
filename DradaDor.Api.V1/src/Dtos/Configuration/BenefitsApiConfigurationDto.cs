using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Configuration Dto for how does the application deal with the backend within VeltalixSolutions' APIs for benefits purposes
    /// </summary>
    public class BenefitsApiConfigurationDto
    {
        /// <summary>
        /// Gets or sets the complete base url to the external benefit Dravano API in the current environment
        /// </summary>
        [JsonProperty("Uri")]
        public string Uri { get; set; }

        /// <summary>
        /// Gets or sets dictionary of headers that needs to be added to requests going to this API. NB: not fully implemented yet (admin management)
        /// </summary>
        [JsonProperty("Headers")]
        public IDictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Gets or sets cache TimeOut for cards on the client. NB: currently not implemented
        /// </summary>
        [JsonProperty("CardCacheTimeOut")]
        public int CardCacheTimeOut { get; set; }

        /// <summary>
        /// Gets or sets accept language to be used inside of headers (builder generated) NB: currently not implemented
        /// </summary>
#pragma warning disable CA1720 // Ignore "A type name in a member signature for accessibility consideration"
        [JsonProperty("AcceptLanguage")]
        public string AcceptLanguage { get; set; }
#pragma warning restore CA1720

        /// <summary>
        /// Gets or sets the version of the external benefit API
        /// </summary>
        [JsonProperty("ApiVersion")]
        public int ApiVersion { get; set; }
    }
}
