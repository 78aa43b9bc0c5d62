using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// WizardConfigurationDto of wizard
    /// </summary>
    public class WizardConfigurationDto
    {
        /// <summary>
        /// Gets or sets the Wizard type
        /// </summary>
        [JsonProperty]
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the url of Web Wizard
        /// </summary>
        [JsonProperty]
        public string Web { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether address autocomplete feature should be on or off
        /// </summary>
        [JsonProperty]
        public bool? IsSearchAddressAutocompleteOn { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if a list or a text field should be displayed in create account screen
        /// </summary>
        [JsonProperty]
        public bool? IsCountryPickList { get; set; }

        /// <summary>
        /// Gets or sets the regex date format that should be used to modify the Birthdate property of the ApplicationUser model
        /// </summary>
        /// <example>
        /// dd/MM/yyyy
        /// </example>
        [JsonProperty]
        public string DateFormat { get; set; }

        /// <summary>
        /// Gets or sets configuration for Wizard
        /// </summary>
        [JsonProperty]
        public WizardNativeConfigurationDto Native { get; set; }
    }
}
