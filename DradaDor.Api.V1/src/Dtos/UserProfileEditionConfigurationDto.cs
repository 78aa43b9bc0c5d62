using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// How each field of the user's profile may be edited.
	/// </summary>
	public class UserProfileEditionConfigurationDto
	{
		[JsonProperty("birth_date")]
		public UserProfileConfigurationFieldDto BirthDate { get; set; }

		[JsonProperty("greetings")]
		public UserProfileConfigurationFieldDto Greetings { get; set; }

		[JsonProperty("first_name")]
		public UserProfileConfigurationFieldDto FirstName { get; set; }

		[JsonProperty("last_name")]
		public UserProfileConfigurationFieldDto LastName { get; set; }

		[JsonProperty("email")]
		public UserProfileConfigurationFieldDto Email { get; set; }

		[JsonProperty("phone_number")]
		public UserProfileConfigurationFieldDto PhoneNumber { get; set; }

		[JsonProperty("identity_document")]
		public UserProfileIdentityDocumentConfigurationDto IdentityDocument { get; set; }

		[JsonProperty("home_address")]
		public UserProfileAddressConfigurationDto HomeAddress { get; set; }

		[JsonProperty("work_address")]
		public UserProfileAddressConfigurationDto WorkAddress { get; set; }
	}
}
