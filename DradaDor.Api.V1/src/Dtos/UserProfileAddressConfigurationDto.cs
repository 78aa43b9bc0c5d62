using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// How each part of a profile address may be edited.
	/// </summary>
	public class UserProfileAddressConfigurationDto
	{
		[JsonProperty("street_number")]
		public UserProfileConfigurationFieldDto StreetNumber { get; set; }

		[JsonProperty("street_name")]
		public UserProfileConfigurationFieldDto StreetName { get; set; }

		[JsonProperty("city_name")]
		public UserProfileConfigurationFieldDto CityName { get; set; }

		[JsonProperty("zip_code")]
		public UserProfileConfigurationFieldDto ZipCode { get; set; }

		[JsonProperty("city_code")]
		public UserProfileConfigurationFieldDto CityCode { get; set; }

		[JsonProperty("county_code")]
		public UserProfileConfigurationFieldDto CountyCode { get; set; }

		[JsonProperty("county_name")]
		public UserProfileConfigurationFieldDto CountyName { get; set; }

		[JsonProperty("country_name")]
		public UserProfileConfigurationFieldDto CountryName { get; set; }
	}
}
