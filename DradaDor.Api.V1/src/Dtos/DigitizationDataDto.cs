/*
 * Digitization payload of authentication data, encrypted data and an ephemeral public key, all
 * kept as opaque strings.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class DigitizationDataDto
	{
		[JsonProperty("authentication_data")]
		public string AuthenticationData { get; set; }

		[JsonProperty("encrypted_data")]
		public string EncryptedData { get; set; }

		[JsonProperty("ephemeral_public_key")]
		public string EphemeralPublicKey { get; set; }
	}
}
