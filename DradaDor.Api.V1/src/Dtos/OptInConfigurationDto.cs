using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// An opt-in offered to the user and its channels.
	/// </summary>
	public class OptInConfigurationDto
	{
		[JsonProperty("opt_in_ref")]
		public string OptInRef { get; set; }

		[JsonProperty("channels")]
		public List<string> Channels { get; set; }
	}
}
