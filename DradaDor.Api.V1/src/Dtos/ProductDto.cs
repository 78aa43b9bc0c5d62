using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// A card product; enum-like values travel as strings.
	/// </summary>
	public class ProductDto
	{
		[JsonProperty("product_ref")]
		public string ProductRef { get; set; }

		[JsonProperty("description")]
		public string Description { get; set; }

		[JsonProperty("solution_code")]
		public string SolutionCode { get; set; }

		[JsonProperty("brand")]
		public string Brand { get; set; }

		[JsonProperty("brand_extension")]
		public string BrandExtension { get; set; }

		[JsonProperty("notification_platform")]
		public string NotificationPlatform { get; set; }

		[JsonProperty("outlet_search_platform")]
		public string OutletSearchPlatform { get; set; }

		[JsonProperty("contactless_payments")]
		public List<string> ContactLessPayments { get; set; }

		[JsonProperty("merchants_relationship")]
		public string MerchantsRelationship { get; set; }
	}
}
