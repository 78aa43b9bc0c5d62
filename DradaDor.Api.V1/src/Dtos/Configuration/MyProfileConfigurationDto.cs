using DradaDor.Api.V1.Dtos.Configuration.TechnicalConfiguration;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Model containing all configuration for the my profile screen
    /// </summary>
    public class MyProfileConfigurationDto
    {
        /// <summary>
        /// Gets or sets a value indicating whether the country selection should display only the current country or all countries in the world
        /// </summary>
        public bool? IsNonEditableCountry { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the user is allowed to edit its profile
        /// </summary>
        public bool? IsEditable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the user has the ability to manage its opt-in
        /// </summary>
        public bool? IsOptInAvailable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether address autocomplete feature should be on or off
        /// </summary>
        public bool? IsSearchAddressAutocompleteOn { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Delete my Account should be available from this page
        /// </summary>
        public bool? IsDeleteAccountAvailable { get; set; }

        /// <summary>
        /// Gets or sets a list containing constraints for certain keys, that are present inside of edit my profile screen
        /// </summary>
        public IList<EditMyProfileConstraintsDto> Constraints { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if a list or a text field should be displayed in the edit my profile screen
        /// </summary>
        public bool? IsCountryPickList { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if the user is allowed to change his/her password
        /// </summary>
        public bool? IsPasswordChangeable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if the disclaimer for fields which might be locked in other Culture or Environment should be displayed
        /// </summary>
        public bool? IsLegalDisclaimerAvailable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if email address is changeable
        /// </summary>
        public bool? IsEmailChangeable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if the email will be used as the login email
        /// </summary>
        public bool? IsEmailLoginData { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if the user is able to manage his biometrics
        /// </summary>
        public bool? IsBiometricsAvailable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if the user is able to change his app security code
        /// </summary>
        public bool? IsChangeAppSecurityCodeAvailable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if phone number can be skipped during verification
        /// </summary>
        public bool? CanSkipPhoneNumberVerification { get; set; }

        /// <summary>
        /// Gets or sets the regex date format that should be used to modify the Birthdate property of the ApplicationUser model
        /// </summary>
        /// <example>
        /// dd/MM/yyyy
        /// </example>
        public string DateFormat { get; set; }
    }
}
