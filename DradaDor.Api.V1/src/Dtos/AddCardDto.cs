/*
 * Describes a card to add by reference and class, with a virtual flag and a nested association
 * status, hint and channel.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class AddCardDto
	{
		[JsonProperty("ref")]
		public string Reference { get; set; }

		[JsonProperty("class")]
		public string Class { get; set; }

		[JsonProperty("is_virtual")]
		public bool IsVirtual { get; set; }

		[JsonProperty("association")]
		public AssociationDto Association { get; set; }
	}
}
