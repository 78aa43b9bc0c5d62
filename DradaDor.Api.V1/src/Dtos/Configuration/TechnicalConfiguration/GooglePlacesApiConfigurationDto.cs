using DradaDor.Models.Enums;
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.Configuration.TechnicalConfiguration
{
    /// <summary>
    /// Configuration dto for the Google Places API
    /// </summary>
    public class GooglePlacesApiConfigurationDto
    {
        /// <summary>
        /// Gets or sets the base URL of the Google Place details endpoint. (Get a detail about a place)
        /// </summary>
        [JsonProperty]
        public string DetailsUri { get; set; }

        /// <summary>
        /// Gets or sets the base URL of the Google Place search endpoint (returns a list of predictions.)
        /// </summary>
        [JsonProperty]
        public string SearchUri { get; set; }

        /// <summary>
        /// Gets or sets the language to use in requests (returned value will take this value)
        /// </summary>
        [JsonProperty]
        public string Language { get; set; }

        /// <summary>
        /// Gets or sets the API key to authenticate (may also be passed as a parameter)
        /// </summary>
        [JsonProperty]
        public string ApiKey { get; set; }

        /// <summary>
        /// Gets or sets the location of the user device to use as a priority to match the place description
        /// </summary>
        [JsonProperty]
        public string Location { get; set; }

        /// <summary>
        /// Gets or sets the channel of the user.
        /// </summary>
        [JsonProperty]
        public string Channel { get; set; }

        /// <summary>
        /// Gets or sets the regioncode/country code for which we restrict the search
        /// </summary>
        [JsonProperty]
        public string RestrictToCountry { get; set; }

        /// <summary>
        /// Gets or sets the type of place type that should be returned by Google Places API
        /// </summary>
        [JsonProperty]
        public GooglePlacesSearchType SearchType { get; set; }
    }
}
