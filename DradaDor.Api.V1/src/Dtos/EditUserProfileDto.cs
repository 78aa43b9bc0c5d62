using Newtonsoft.Json;
using System;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// A profile change; only the members that are set are sent.
	/// </summary>
	public class EditUserProfileDto
	{
		[JsonProperty("birth_date")]
		public DateTime? BirthDate { get; set; }

		[JsonProperty("greetings")]
		public string Greetings { get; set; }

		[JsonProperty("first_name")]
		public string FirstName { get; set; }

		[JsonProperty("last_name")]
		public string LastName { get; set; }

		[JsonProperty("email")]
		public string Email { get; set; }

		[JsonProperty("phone_number")]
		public string PhoneNumber { get; set; }

		[JsonProperty("identity_document")]
		public IdentityDocumentDto IdentityDocument { get; set; }

		[JsonProperty("home_address")]
		public UserProfileAddressDto HomeAddress { get; set; }

		[JsonProperty("work_address")]
		public UserProfileAddressDto WorkAddress { get; set; }
	}
}
