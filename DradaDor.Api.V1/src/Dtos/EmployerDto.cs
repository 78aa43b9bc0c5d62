using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// The employer of the cardholder.
	/// </summary>
	public class EmployerDto
	{
		[JsonProperty("reference")]
		public int Reference { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }
	}
}
