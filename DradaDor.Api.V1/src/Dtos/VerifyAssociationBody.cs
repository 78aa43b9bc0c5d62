using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// The code verifying a card association.
	/// </summary>
	public class VerifyAssociationBody
	{
		[JsonProperty("verification_code")]
		public string VerificationCode { get; set; }
	}
}
