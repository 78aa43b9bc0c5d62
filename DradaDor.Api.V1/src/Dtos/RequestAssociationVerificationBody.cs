using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// Asks for the code verifying a card association on the given channel.
	/// </summary>
	public class RequestAssociationVerificationBody
	{
		[JsonProperty("channel")]
		public string Channel { get; set; }
	}
}
