using DradaDor.Models.Enums;
using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies google places API configuration
    /// </summary>
    [SuppressMessage(
        "Minor Code Smell",
        "S927:Parameter names should match base declaration and other partial definitions",
        Justification = "Backwards compatibility")]
    public class GooglePlacesApiConfiguration
    {
        /// <summary>
        /// Gets or sets the full URI for google places details API
        /// </summary>
        public string DetailsUri { get; set; }

        /// <summary>
        /// Gets or sets the full URI for google places search API
        /// </summary>
        public string SearchUri { get; set; }

        /// <summary>
        /// Gets or sets the language used for query translation
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// Gets or sets the google places API key
        /// </summary>
        public string ApiKey { get; set; }

        /// <summary>
        /// Gets or sets the latitude/longitude for biasing searches
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// Gets or sets the marketing channel
        /// </summary>
        public string Channel { get; set; }

        /// <summary>
        /// Gets or sets the country limitation.
        /// This value must be a ISO_3166-1 alpha-2 compatible country code.
        /// </summary>
        [SuppressMessage(
            "Minor Code Smell",
            "S927:Parameter names should match base declaration and other partial definitions",
            Justification = "Backwards compatibility")]
        public string RestrictToCountry { get; set; }

        /// <summary>
        /// Gets or sets search type.
        /// </summary>
        [SuppressMessage(
            "Minor Code Smell",
            "S2953:Types should not be overridden inappropriately",
            Justification = "Backwards compatibility")]
        public GooglePlacesSearchType SearchType { get; set; }
    }
}
