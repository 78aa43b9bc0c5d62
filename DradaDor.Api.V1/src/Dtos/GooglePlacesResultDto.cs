using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// The answer of a place details request.
	/// </summary>
	public class GooglePlacesResultDto : GoogleApiErrorMessageReader
	{
		[JsonProperty("result")]
		public CityDetailsDto CityDetails { get; set; }
	}
}
