using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// A new password and the code that allows setting it.
	/// </summary>
	public class ResetPasswordBody
	{
		[JsonProperty("new_password")]
		public string NewPassword { get; set; }

		[JsonProperty("verification_code")]
		public string VerificationCode { get; set; }
	}
}
