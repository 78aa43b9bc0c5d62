using DradaDor.Models.Enums;
using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the wizard step parameters configuration
    /// </summary>
    [SuppressMessage(
        "Minor Code Smell",
        "S927:Parameter names should match base declaration and other partial definitions",
        Justification = "Configuration is case insensitive")]
    public class WizardStepParametersConfiguration
    {
        /// <summary>
        /// Gets or sets the type of card number
        /// </summary>
        public CardNumberType CardNumberType { get; set; }

        /// <summary>
        /// Gets or sets the position of the id
        /// </summary>
        public int CardNumberPosition { get; set; }

        /// <summary>
        /// Gets or sets the length of the card
        /// </summary>
        public uint CardNumberTotalLength { get; set; }

        /// <summary>
        /// Gets or sets the length of the id after the prefix
        /// </summary>
        public uint? CardNumberPartialLength { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether there is a prefix or not
        /// </summary>
        public bool? PrefixNotRequired { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether you can edit your address.
        /// </summary>
        public bool IsEditable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether there will be a delimiter after the prefix field.
        /// </summary>
        public bool PrefixDelimiter { get; set; }

        /// <summary>
        /// Gets or sets the street number max length.
        /// </summary>
        public int StreetNumberMaxLength { get; set; }

        /// <summary>
        /// Gets or sets the city name max length.
        /// </summary>
        public int CityNameMaxLength { get; set; }

        /// <summary>
        /// Gets or sets the county name max length.
        /// </summary>
        public int CountyNameMaxLength { get; set; }

        /// <summary>
        /// Gets or sets the zip code max length.
        /// </summary>
        public int ZipCodeMaxLength { get; set; }
    }
}
