using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies my profile configuration
    /// </summary>
    [SuppressMessage(
        "Minor Code Smell",
        "S927:Parameter names should match base declaration and other partial definitions",
        Justification = "Config is case insensitive")]
    [SuppressMessage(
        "Minor Code Smell",
        "S2953:Types should not be overridden inappropriately",
        Justification = "Backwards compatibility")]
    public class MyProfileConfiguration
    {
        /// <summary>
        /// Fallback used whenever no usable date format is configured. WizardConfiguration keeps
        /// its own copy of this constant, so changing one does not change the other.
        /// </summary>
        private const string DefaultDateFormat = "MMMM dd yyyy";

        /// <summary>
        /// Stays null until DateFormat is assigned. The getter covers that case, so DateFormat
        /// never returns null, empty or whitespace.
        /// </summary>
        private string _dateFormat;

        /// <summary>
        /// Gets or sets a value indicating whether the current country has a non editable profile
        /// </summary>
        public bool? IsNonEditableCountry { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the user of the current country can edit own profile information
        /// </summary>
        public bool? IsEditable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the current country supports opt in
        /// </summary>
        public bool? IsOptInAvailable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the search address autocomplete is on
        /// </summary>
        public bool? IsSearchAddressAutocompleteOn { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the current country supports deleting account
        /// </summary>
        public bool? IsDeleteAccountAvailable { get; set; }

        /// <summary>
        /// Gets or sets the validated attributes configuration list
        /// </summary>
        public IList<EditMyProfileConstraints> Constraints { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the country picker list is available
        /// </summary>
        public bool? IsCountryPickList { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the password is changeable and appears in normal flow
        /// </summary>
        public bool? IsPasswordChangeable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the legal disclaimer is available
        /// </summary>
        public bool? IsLegalDisclaimerAvailable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the email is changeable
        /// </summary>
        public bool? IsEmailChangeable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the email is the login data instead of a phone number
        /// </summary>
        public bool? IsEmailLoginData { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the biometrics are available
        /// </summary>
        public bool? IsBiometricsAvailable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether we can change the biometric or pin
        /// </summary>
        public bool? IsChangeAppSecurityCodeAvailable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether we can confirm without verifying the phone number
        /// </summary>
        public bool? CanSkipPhoneNumberVerification { get; set; }

        /// <summary>
        /// Gets or sets the date format
        /// </summary>
        public string DateFormat
        {
            // Covers a profile whose DateFormat was never set. Null, "" or "   " all read back as
            // "MMMM dd yyyy".
            get => string.IsNullOrWhiteSpace(_dateFormat) ? DefaultDateFormat : _dateFormat;
            // Blank input is stored as the default rather than as the blank. For example, setting
            // "dd/MM/yyyy" keeps it unchanged, while setting "  " stores "MMMM dd yyyy".
            set => _dateFormat = string.IsNullOrWhiteSpace(value) ? DefaultDateFormat : value;
        }
    }
}
