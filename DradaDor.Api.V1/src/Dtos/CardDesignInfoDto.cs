/*
 * Card design data holding only a color string; nested in CardSettingsDto.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class CardDesignInfoDto
	{
		[JsonProperty("color")]
		public string Color { get; set; }
	}
}
