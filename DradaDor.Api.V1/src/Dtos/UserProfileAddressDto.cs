using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// A postal address of the user's profile.
	/// </summary>
	public class UserProfileAddressDto
	{
		[JsonProperty("street_number")]
		public string StreetNumber { get; set; }

		[JsonProperty("street_name")]
		public string StreetName { get; set; }

		[JsonProperty("city_name")]
		public string CityName { get; set; }

		[JsonProperty("zip_code")]
		public string ZipCode { get; set; }

		[JsonProperty("county_code")]
		public string CountyCode { get; set; }

		[JsonProperty("county_name")]
		public string CountyName { get; set; }

		[JsonProperty("country_name")]
		public string CountryName { get; set; }
	}
}
