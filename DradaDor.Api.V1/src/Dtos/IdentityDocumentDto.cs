using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// The user's identity document.
	/// </summary>
	public class IdentityDocumentDto
	{
		[JsonProperty("national_id_number")]
		public string NationalIdNumber { get; set; }
	}
}
