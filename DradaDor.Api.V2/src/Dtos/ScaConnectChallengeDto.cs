/*
 * Challenge response payload, where device_verification_id maps to DeviceVerificationId.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V2.Dtos
{
    public class ScaConnectChallengeDto
    {
        [JsonProperty("device_verification_id")]
        public string DeviceVerificationId { get; set; }
    }
}
