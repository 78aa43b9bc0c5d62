/*
 * Selectable contact reason; unlike most DTOs here, its key is reference instead of ref.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class ContactReasonDto
	{
		[JsonProperty("reference")]
		public string Reference { get; set; }

		[JsonProperty("label")]
		public string Label { get; set; }

		[JsonProperty("hint")]
		public string Hint { get; set; }
	}
}
