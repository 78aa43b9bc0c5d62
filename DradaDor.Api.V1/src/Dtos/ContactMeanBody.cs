/*
 * One preferred contact channel, given as a type and value pair.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class ContactMeanBody
	{
		[JsonProperty("type")]
		public string Type { get; set; }

		[JsonProperty("value")]
		public string Value { get; set; }
	}
}
