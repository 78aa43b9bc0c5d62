using DradaDor.Models.Enums;
using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the web wizard configuration
    /// </summary>
    [SuppressMessage(
        "Minor Code Smell",
        "S927:Parameter names should match base declaration and other partial definitions",
        Justification = "Configuration is case insensitive")]
    public class WizardConfiguration
    {
        /// <summary>
        /// Fallback format for this wizard, kept separately from the one in MyProfileConfiguration.
        /// </summary>
        private const string DefaultDateFormat = "MMMM dd yyyy";

        private string _dateFormat;

        /// <summary>
        /// Gets or sets the wizard page type
        /// </summary>
        public WizardType Type { get; set; }

        /// <summary>
        /// Gets or sets the page URL
        /// </summary>
        public string Web { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the search address autocomplete is on
        /// </summary>
        public bool? IsSearchAddressAutocompleteOn { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the country picker list is available
        /// </summary>
        public bool? IsCountryPickList { get; set; }

        /// <summary>
        /// Gets or sets the date format
        /// </summary>
        public string DateFormat
        {
            // Null, empty or whitespace, including a field that was never set, reads as "MMMM dd
            // yyyy".
            get => string.IsNullOrWhiteSpace(_dateFormat) ? DefaultDateFormat : _dateFormat;
            // Blank values are replaced with the default on write, so a stored blank never reaches
            // formatting code.
            set => _dateFormat = string.IsNullOrWhiteSpace(value) ? DefaultDateFormat : value;
        }

        /// <summary>
        /// Gets or sets the native configuration
        /// </summary>
        public WizardNativeConfiguration Native { get; set; }
    }
}
