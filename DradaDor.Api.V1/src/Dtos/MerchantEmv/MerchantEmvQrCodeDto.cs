using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos.MerchantEmv
{
    /// <summary>
    /// The QRcode data that is pushed to Veltalix
    /// </summary>
    public class MerchantEmvQrCodeDto
    {
        /// <summary>
        /// Gets or sets the QRcode value
        /// </summary>
        [JsonProperty("value")]
        public EmvQrCodeDto EmvQrCodeData { get; set; }

        /// <summary>
        /// Gets or sets the raw QRcode
        /// </summary>
        [JsonProperty("raw_qrcode")]
        public string RawQrCode { get; set; }
    }
}
