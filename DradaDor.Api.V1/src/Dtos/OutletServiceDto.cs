using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// A service an outlet can offer; Family is delivery or payment.
	/// </summary>
	public class OutletServiceDto
	{
		[JsonProperty("reference")]
		public string Reference { get; set; }

		[JsonProperty("family")]
		public string Family { get; set; }

		[JsonProperty("label")]
		public string Label { get; set; }
	}
}
