using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Outlet
{
    /// <summary>
    /// The places suggested for one keyword.
    /// </summary>
    public class DataSuggestionDto
    {
        [JsonProperty("matched_keyword")]
        public string MatchedKeyword { get; set; }

        [JsonProperty("suggestions")]
        public List<SuggestionDto> Suggestions { get; set; }
    }
}
