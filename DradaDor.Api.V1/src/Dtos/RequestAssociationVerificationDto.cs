using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// Where the code verifying a card association was sent.
	/// </summary>
	public class RequestAssociationVerificationDto
	{
		[JsonProperty("hint")]
		public string Hint { get; set; }

		[JsonProperty("channel")]
		public string Channel { get; set; }
	}
}
