/*
 * Reply envelope that maps only the meta block from JSON.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.Base.Benefits
{
    public class ResponseDto
    {
        [JsonProperty("meta")]
        public ResponseMetaDto Meta { get; set; }
    }
}
