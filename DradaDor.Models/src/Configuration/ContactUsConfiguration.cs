using System.Collections.Generic;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the ContactUs screen configuration
    /// </summary>
    public class ContactUsConfiguration
    {
        /// <summary>
        /// Gets or sets a value indicating whether phone validations should be applied in HTML content
        /// </summary>
        public bool ShouldApplyPhoneValidations { get; set; }

        /// <summary>
        /// Gets or sets a list of configurations for contact us methods
        /// </summary>
        public List<ContactUsMethodsConfiguration> ContactUsMethods { get; set; }
    }

    /// <summary>
    /// Class containing configuration for individual contactUs methods such as type and content.
    /// </summary>
    public class ContactUsMethodsConfiguration
    {
        /// <summary>
        /// Gets or sets the contact us method type
        /// </summary>
        public ContactUsTypes Type { get; set; }

        /// <summary>
        /// Gets or sets the contact us content
        /// </summary>
        public string Content { get; set; }
    }
}
