/*
 * Cardholder reference and names; FullName arrives as its own field and is not built from the
 * first and last names here.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class CardholderDto
	{
		[JsonProperty("ref")]
		public string Reference { get; set; }

		[JsonProperty("first_name")]
		public string FirstName { get; set; }

		[JsonProperty("last_name")]
		public string LastName { get; set; }

		[JsonProperty("full_name")]
		public string FullName { get; set; }
	}
}
