/*
 * A delivery platform entry with display name, link URL and logo URL.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class DeliveryPlatform
	{
		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("url")]
		public string Url { get; set; }

		[JsonProperty("logo_url")]
		public string LogoUrl { get; set; }
	}
}
