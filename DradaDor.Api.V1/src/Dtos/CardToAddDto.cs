/*
 * Card to attach during account creation, nested in AccountDto; null members, such as a missing
 * verification code, are left out of the JSON.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	[JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
	public class CardToAddDto
	{
		[JsonProperty("class")]
		public string Class { get; set; }

		[JsonProperty("ref")]
		public string Reference { get; set; }

		[JsonProperty("verification_code")]
		public string VerificationCode { get; set; }
	}
}
