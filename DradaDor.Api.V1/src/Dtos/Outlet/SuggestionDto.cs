using Newtonsoft.Json;
using DradaDor.Api.V1.Dtos;

namespace DradaDor.Api.V1.Dtos.Outlet
{
    /// <summary>
    /// A suggested place; Radius is in kilometers.
    /// </summary>
    public class SuggestionDto
    {
        [JsonProperty("location")]
        public AddressDto Location { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("radius")]
        public double Radius { get; set; }
    }
}
