using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Model containing a section and its corresponding settings
    /// </summary>
    public class CardSettingsSectionConfigurationDto
    {
        /// <summary>
        /// Gets or sets a category corresponding to this section. This category must correspond to one of the category in the model Settings inside the Card model
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets a list of settings corresponding to the section by the Key attribute
        /// </summary>
        public IList<SettingsDto> Settings { get; set; }
    }
}
