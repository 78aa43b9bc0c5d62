/*
 * Place details reduced to their list of address components.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos
{
	public class CityDetailsDto
	{
		[JsonProperty("address_components")]
		public IList<AddressComponentDto> AddressComponents { get; set; }
	}
}
