using Newtonsoft.Json;
using DradaDor.Api.V1.Dtos.Identity;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// Asks to remove the user's account.
	/// </summary>
	public class RemoveAccountDto
	{
		[JsonProperty("identity_proof")]
		public IdentityProofDto IdentityProof { get; set; }
	}
}
