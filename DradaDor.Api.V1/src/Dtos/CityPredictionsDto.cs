/*
 * Autocomplete response list; the base class adds the status and error message that
 * GooglePlacesApi.CheckForErrors reads.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos
{
	public class CityPredictionsDto : GoogleApiErrorMessageReader
	{
		[JsonProperty("predictions")]
		public IList<GooglePlacesPredictionDto> Predictions { get; set; }
	}
}
