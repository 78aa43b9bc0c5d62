using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.MerchantEmv
{
    /// <summary>
    /// One data object of an EMV QR code.
    /// </summary>
    public class DataObjectDto
    {
        [JsonProperty("operator_id")]
        public int? OperatorId { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
