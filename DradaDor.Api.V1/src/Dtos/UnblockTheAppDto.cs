using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// Asks for the code that unblocks the app.
	/// </summary>
	public class UnblockTheAppDto
	{
		[JsonProperty("channel")]
		public string Channel { get; set; }
	}
}
