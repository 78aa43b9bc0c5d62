using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration.TechnicalConfiguration
{
    /// <summary>
    /// Dto used to store information on how, for a certain culture, a certain entity should be written
    /// </summary>
    public class EntityConfigurationDto
    {
        /// <summary>
        /// Gets or sets the culture which this dto refers to
        /// </summary>
        [JsonProperty("Culture")]
        public string Culture { get; set; }

        /// <summary>
        /// Gets or sets the value referring to the culture
        /// </summary>
        [JsonProperty("Value")]
        public string Value { get; set; }
    }
}
