using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// Asks for a one-time code sent to a new phone number.
	/// </summary>
	public class RequestOtpCodeDto
	{
		[JsonProperty("new_phone_number")]
		public string NewPhoneNumber { get; set; }
	}
}
