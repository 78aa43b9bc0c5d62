/*
 * Body naming a wallet for card digitization; nonce, signature and certificates are omitted when
 * null, but an empty certificate array is still written.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class CardDigitizationDto
	{
		[JsonProperty("wallet")]
		public string Wallet { get; set; }

		[JsonProperty("nonce", NullValueHandling = NullValueHandling.Ignore)]
		public string Nonce { get; set; }

		[JsonProperty("nonce_signature", NullValueHandling = NullValueHandling.Ignore)]
		public string NonceSignature { get; set; }

		[JsonProperty("wsp_certificates", NullValueHandling = NullValueHandling.Ignore)]
		public string[] WspCertificates { get; set; }
	}
}
