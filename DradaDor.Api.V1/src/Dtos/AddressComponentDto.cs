/*
 * One address component from a Places details result: long and short names plus the type tags for
 * that part.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos
{
	public class AddressComponentDto
	{
		[JsonProperty("long_name")]
		public string LongName { get; set; }

		[JsonProperty("short_name")]
		public string ShortName { get; set; }

		[JsonProperty("types")]
		public IList<string> Types { get; set; }
	}
}
