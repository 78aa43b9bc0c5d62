/*
 * Status, hint and channel strings for a card association, nested in AddCardDto.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class AssociationDto
	{
		[JsonProperty("status")]
		public string Status { get; set; }

		[JsonProperty("hint")]
		public string Hint { get; set; }

		[JsonProperty("channel")]
		public string Channel { get; set; }
	}
}
