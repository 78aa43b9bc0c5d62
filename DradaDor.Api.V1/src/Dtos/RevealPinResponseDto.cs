using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// The answer of a PIN reveal request.
	/// </summary>
	public class RevealPinResponseDto
	{
		[JsonProperty("data")]
		public RevealPinDataDto RevealPinDataDto { get; set; }
	}
}
