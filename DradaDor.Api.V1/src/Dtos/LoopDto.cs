using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// A loop of outlets and the products it accepts.
	/// </summary>
	public class LoopDto
	{
		[JsonProperty("reference")]
		public string Reference { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("products_references")]
		public List<string> ProductsReferences { get; set; }
	}
}
