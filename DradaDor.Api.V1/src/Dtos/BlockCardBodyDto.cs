/*
 * Body for blocking a card; a null Reason is still written, while a null replacement form factor
 * is omitted.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class BlockCardBodyDto
	{
		[JsonProperty("reason")]
		public string Reason { get; set; }

		[JsonProperty("replacement_form_factor", NullValueHandling = NullValueHandling.Ignore)]
		public string ReplacementFormFactor { get; set; }
	}
}
