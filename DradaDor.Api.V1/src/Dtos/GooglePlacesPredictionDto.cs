using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// One place suggested by the places autocomplete.
	/// </summary>
	public class GooglePlacesPredictionDto
	{
		[JsonProperty("description")]
		public string Description { get; set; }

		[JsonProperty("place_id")]
		public string PlaceId { get; set; }
	}
}
