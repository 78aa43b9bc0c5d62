/*
 * Generic reply envelope that maps the meta block plus a data payload of reference type T.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.Base.Benefits
{
    public class ResponseDto<T> where T : class
    {
        [JsonProperty("meta")]
        public ResponseMetaDto Meta { get; set; }

        [JsonProperty("data")]
        public T Data { get; set; }
    }
}
