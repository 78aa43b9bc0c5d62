/*
 * Pairs a URI with a flag saying whether opening it requires autoconnect.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class AutoconnectUriDto
	{
		[JsonProperty("uri")]
		public string Uri { get; set; }

		[JsonProperty("autoconnect_required")]
		public bool AutoconnectRequired { get; set; }
	}
}
