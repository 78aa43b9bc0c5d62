/*
 * Body carrying only the validation code that confirms a phone number change.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class ChangePhoneNumberDto
	{
		[JsonProperty("validation_code")]
		public string ValidationCode { get; set; }
	}
}
