/*
 * PIN change body with the old PIN, the new PIN and the repeated new PIN; no check that the two
 * new PINs match is done here.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class ChangePinBody
	{
		[JsonProperty("old_pin")]
		public string OldPin { get; set; }

		[JsonProperty("new_pin")]
		public string NewPin { get; set; }

		[JsonProperty("new_pin_verification")]
		public string NewPinVerification { get; set; }
	}
}
