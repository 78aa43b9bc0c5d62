using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// One section of the home layout.
	/// </summary>
	public class LayoutSectionDto
	{
		[JsonProperty("reference")]
		public string Reference { get; set; }

		[JsonProperty("type")]
		public string Type { get; set; }
	}
}
