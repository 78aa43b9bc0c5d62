using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// A wallet token of a card on one device.
	/// </summary>
	public class DigitizationDetailDto
	{
		[JsonProperty("device_name")]
		public string DeviceName { get; set; }

		[JsonProperty("device_type")]
		public string DeviceType { get; set; }

		[JsonProperty("token_type")]
		public string TokenType { get; set; }

		[JsonProperty("token_status")]
		public string TokenStatus { get; set; }

		[JsonProperty("wallet_service_provider")]
		public string WalletServiceProvider { get; set; }

		[JsonProperty("dpan_id")]
		public string DPanId { get; set; }

		[JsonProperty("fpan_id")]
		public string FPanId { get; set; }
	}
}
