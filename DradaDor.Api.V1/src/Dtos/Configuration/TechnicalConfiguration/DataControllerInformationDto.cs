using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration.TechnicalConfiguration
{
    /// <summary>
    /// Legal Information Dto containing all documents relevant to personal data processing
    /// </summary>
    public class DataControllerInformationDto
    {
        /// <summary>
        /// Gets or setes the list of entities containing the names per culture
        /// </summary>
        [JsonProperty("Name")]
        public List<EntityConfigurationDto> Name { get; set; }
    }
}
