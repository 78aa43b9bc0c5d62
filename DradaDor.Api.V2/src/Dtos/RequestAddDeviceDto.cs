/*
 * JSON body for adding a device: a type of web or mobile, plus the name.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V2.Dtos
{
    public class RequestAddDeviceDto
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
