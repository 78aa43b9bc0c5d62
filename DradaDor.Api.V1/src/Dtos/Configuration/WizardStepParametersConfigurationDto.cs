using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Step parameters Dto contains grouped list of attributes used for native UI components
    /// </summary>
    public class WizardStepParametersConfigurationDto
    {
        /// <summary>
        /// Gets or sets card number type
        /// </summary>
        /// <example>
        ///   Unknown, ValvalinRegular, ValvalinExpress, ClassicCard
        /// </example>
        [JsonProperty]
        public string CardNumberType { get; set; }

        /// <summary>
        /// Gets or sets card number position
        /// </summary>
        [JsonProperty]
        public int CardNumberPosition { get; set; }

        /// <summary>
        /// Gets or sets card number length
        /// </summary>
        [JsonProperty]
        public uint CardNumberTotalLength { get; set; }

        /// <summary>
        /// Gets or sets card number partial length (The length minus the prefix length)
        /// </summary>
        [JsonProperty]
        public uint? CardNumberPartialLength { get; set; }

        /// <summary>
        /// Gets or sets a value indicating weither user should only add the last part of the identifier and not the prefix (for valvalin express cards)
        /// </summary>
        [JsonProperty]
        public bool? PrefixNotRequired { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the phone number is editable or not
        /// </summary>
        [JsonProperty]
        public bool IsEditable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating weither a / separator should be added between prefix and suffix
        /// </summary>
        [JsonProperty]
        public bool PrefixDelimiter { get; set; }

        /// <summary>
        /// Gets or sets the maximum length of the input
        /// </summary>
        [JsonProperty]
        public int StreetNumberMaxLength { get; set; }

        /// <summary>
        /// Gets or sets the maximum length of the input
        /// </summary>
        [JsonProperty]
        public int CityNameMaxLength { get; set; }

        /// <summary>
        /// Gets or sets the maximum length of the input
        /// </summary>
        [JsonProperty]
        public int CountyNameMaxLength { get; set; }

        /// <summary>
        /// Gets or sets the maximum length of the input
        /// </summary>
        [JsonProperty]
        public int ZipCodeMaxLength { get; set; }
    }
}
