/*
 * Add-device response payload, where binding_code maps to BindingCode.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V2.Dtos
{
    public class AddDeviceDto
    {
        [JsonProperty("binding_code")]
        public string BindingCode { get; set; }
    }
}
