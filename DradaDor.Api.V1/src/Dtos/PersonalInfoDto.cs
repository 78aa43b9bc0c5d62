using Newtonsoft.Json;
using System;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// The personal part of the user's profile.
	/// </summary>
	public class PersonalInfoDto
	{
		[JsonProperty("birth_date")]
		public DateTime? BirthDate { get; set; }

		[JsonProperty("greetings")]
		public string Greetings { get; set; }

		[JsonProperty("first_name")]
		public string FirstName { get; set; }

		[JsonProperty("last_name")]
		public string LastName { get; set; }

		[JsonProperty("phone_number")]
		public string PhoneNumber { get; set; }

		[JsonProperty("home_address")]
		public UserProfileAddressDto HomeAddress { get; set; }

		[JsonProperty("work_address")]
		public UserProfileAddressDto WorkAddress { get; set; }

		[JsonProperty("identity_document")]
		public IdentityDocumentDto IdentityDocument { get; set; }
	}
}
