/*
 * Nullable flags, so an absent answer for virtual or plastic stays distinct from false.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class CardRenewalFormFactorEligibilityDto
	{
		[JsonProperty("virtual")]
		public bool? Virtual { get; set; }

		[JsonProperty("plastic")]
		public bool? Plastic { get; set; }
	}
}
