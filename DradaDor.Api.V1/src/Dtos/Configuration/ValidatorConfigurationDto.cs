using DradaDor.Models.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Validator configuration from server to be set up
    /// </summary>
    public class ValidatorConfigurationDto
    {
        /// <summary>
        /// Gets or sets key for validation
        /// </summary>
        [JsonProperty]
        public string Key { get; set; }

        /// <summary>
        /// Gets or sets minimum length of the field or minimum value of age of a user
        /// </summary>
        [JsonProperty]
        public uint? Min { get; set; }

        /// <summary>
        /// Gets or sets maximum length of the field
        /// </summary>
        [JsonProperty]
        public uint? Max { get; set; }

        /// <summary>
        /// Gets or sets a text used for validation of custom regular expression
        /// </summary>
        [JsonProperty]
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the field or content should be case sensitive
        /// </summary>
        [JsonProperty]
        public bool IgnoreCase { get; set; }

        /// <summary>
        /// Gets or sets the list of preconditions before evaluating this validator
        /// </summary>
        [JsonProperty]
        public List<ValidatorConfigurationDto> Preconditions { get; set; }

        /// <summary>
        /// Gets or sets the list of validators
        /// </summary>
        [JsonProperty]
        public IList<ValidatorConfigurationDto> Validators { get; set; }
    }
}
