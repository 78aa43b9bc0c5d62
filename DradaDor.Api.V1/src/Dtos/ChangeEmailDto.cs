/*
 * Body carrying only the validation code that confirms an email change.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class ChangeEmailDto
	{
		[JsonProperty("validation_code")]
		public string ValidationCode { get; set; }
	}
}
