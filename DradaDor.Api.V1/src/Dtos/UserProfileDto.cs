using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// The user's profile.
	/// </summary>
	public class UserProfileDto
	{
		[JsonProperty("email")]
		public string Email { get; set; }

		[JsonProperty("phone_number")]
		public string PhoneNumber { get; set; }

		[JsonProperty("phone_number_needs_verification")]
		public bool PhoneNumberNeedsVerification { get; set; }

		[JsonProperty("email_needs_verification")]
		public bool EmailNeedsVerification { get; set; }

		[JsonProperty("internal_technical_id")]
		public string InternalTechnicalId { get; set; }

		[JsonProperty("batch_notification")]
		public NotificationDto BatchNotification { get; set; }

		[JsonProperty("personal_info")]
		public PersonalInfoDto PersonalInfo { get; set; }
	}
}
