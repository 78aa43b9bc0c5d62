/*
 * Contact-us settings: a phone-validation flag and the list of contact methods offered.
 */
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class ContactUsConfigurationDto
    {
        public bool ShouldApplyPhoneValidations { get; set; }
        public List<ContactUsMethodsConfigurationDto> ContactUsMethods { get; set; }
    }
}
