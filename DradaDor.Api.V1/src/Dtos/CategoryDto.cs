/*
 * Recursive category tree in which each node may hold sub-categories of the same type, with no
 * depth limit set by the type.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos
{
	public class CategoryDto
	{
		[JsonProperty("ref")]
		public string Reference { get; set; }

		[JsonProperty("label")]
		public string Label { get; set; }

		[JsonProperty("sub_categories")]
		public List<CategoryDto> SubCategories { get; set; }
	}
}
