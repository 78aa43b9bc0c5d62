using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// The link and version of one legal text.
	/// </summary>
	public class LegalInfoDto
	{
		[JsonProperty("url")]
		public string Url { get; set; }

		[JsonProperty("version")]
		public string Version { get; set; }
	}
}
