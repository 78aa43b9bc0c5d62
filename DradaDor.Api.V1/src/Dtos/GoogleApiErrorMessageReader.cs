using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// The status and error message every Google Places response carries; "OK" means success.
	/// </summary>
	public class GoogleApiErrorMessageReader
	{
		[JsonProperty("status")]
		public string Status { get; set; }

		[JsonProperty("error_message")]
		public string ErrorMessage { get; set; }
	}
}
