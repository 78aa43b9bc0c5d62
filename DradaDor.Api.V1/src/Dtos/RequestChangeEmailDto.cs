using Newtonsoft.Json;
using DradaDor.Api.V1.Dtos.Identity;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// Asks to change the user's e-mail.
	/// </summary>
	public class RequestChangeEmailDto
	{
		[JsonProperty("new_email")]
		public string NewEmail { get; set; }

		[JsonProperty("identity_proof")]
		public IdentityProofDto IdentityProof { get; set; }
	}
}
