using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// Where the PIN of a card can be revealed.
	/// </summary>
	public class RevealPinDataDto
	{
		[JsonProperty("reveal_pin_uri")]
		public string RevealPinUri { get; set; }
	}
}
