using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// The code verifying the user's e-mail.
	/// </summary>
	public class VerifyEmailBody
	{
		[JsonProperty("verification_code")]
		public string VerificationCode { get; set; }
	}
}
