/*
 * Renewal fee amount as a double with its currency code; nested in CardSettingsDto.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class CardRenewalFeeDto
	{
		[JsonProperty("value")]
		public double Value { get; set; }

		[JsonProperty("currency")]
		public string Currency { get; set; }
	}
}
