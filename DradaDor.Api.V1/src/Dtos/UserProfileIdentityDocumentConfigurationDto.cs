using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// How each part of the identity document may be edited.
	/// </summary>
	public class UserProfileIdentityDocumentConfigurationDto
	{
		[JsonProperty("birth_date")]
		public UserProfileConfigurationFieldDto BirthDate { get; set; }

		[JsonProperty("birth_place")]
		public UserProfileConfigurationFieldDto BirthPlace { get; set; }

		[JsonProperty("additional_birth_place")]
		public UserProfileConfigurationFieldDto AdditionalBirthPlace { get; set; }

		[JsonProperty("additional_id")]
		public UserProfileConfigurationFieldDto AdditionalId { get; set; }

		[JsonProperty("address")]
		public UserProfileConfigurationFieldDto Address { get; set; }

		[JsonProperty("expiration_date")]
		public UserProfileConfigurationFieldDto ExpirationDate { get; set; }

		[JsonProperty("id_series")]
		public UserProfileConfigurationFieldDto IdSeries { get; set; }

		[JsonProperty("national_id_number")]
		public UserProfileConfigurationFieldDto NationalIdNumber { get; set; }
	}
}
