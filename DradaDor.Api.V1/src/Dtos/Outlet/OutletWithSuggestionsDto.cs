using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Outlet
{
    /// <summary>
    /// The outlets found by a search, with the places suggested for its keywords.
    /// </summary>
    public class OutletWithSuggestionsDto
    {
        [JsonProperty("outlets")]
        public List<OutletDto> Outlets { get; set; }

        [JsonProperty("suggestions")]
        public List<DataSuggestionDto> Suggestions { get; set; }
    }
}
