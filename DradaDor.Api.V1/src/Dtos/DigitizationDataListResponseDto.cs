using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// The answer of a digitization request.
	/// </summary>
	public class DigitizationDataListResponseDto
	{
		[JsonProperty("data")]
		public DigitizationDataDto DigitizationDataDto { get; set; }
	}
}
