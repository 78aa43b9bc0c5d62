/*
 * Has the same JSON shape as ResponseDto<T>: a meta block and a data payload restricted to
 * reference types.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.Base.Benefits
{
    public class ResponseObjectDto<T> where T : class
    {
        [JsonProperty("meta")]
        public ResponseMetaDto Meta { get; set; }

        [JsonProperty("data")]
        public T Data { get; set; }
    }
}
