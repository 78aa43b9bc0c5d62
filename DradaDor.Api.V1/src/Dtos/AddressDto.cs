/*
 * Structured street address with coordinates.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class AddressDto
	{
		[JsonProperty("street_name")]
		public string Street { get; set; }
		[JsonProperty("street_number")]
		public string StreetNumber { get; set; }
		[JsonProperty("city_name")]
		public string City { get; set; }
		[JsonProperty("county_name")]
		public string County { get; set; }
		[JsonProperty("zip_code")]
		public string ZipCode { get; set; }
		/// <summary>
		/// Latitude and longitude are plain doubles, so a response without them deserializes as 0
		/// instead of null.
		/// </summary>
		[JsonProperty("latitude")]
		public double Latitude { get; set; }
		[JsonProperty("longitude")]
		public double Longitude { get; set; }
	}
}
