/*
 * Forwards address autocomplete predictions and place-detail lookups straight to the places API
 * client. The caller's session Guid, input or place id, and cancellation token pass through
 * without caching, mapping or checks, so a caller can reuse one Guid across both calls.
 */
using DradaDor.Api.V1.Google;
using DradaDor.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Google
{
	public class GooglePlacesService : IGooglePlacesService
	{
		private readonly IGooglePlacesApi _googlePlacesApi;

		public GooglePlacesService(IGooglePlacesApi googlePlacesApi)
		{
			_googlePlacesApi = googlePlacesApi;
		}

		public Task<IEnumerable<Prediction>> GetAddressPredictionsAsync(Guid sessionToken, string input, CancellationToken cancellationToken)
		{
			return _googlePlacesApi.GetAddressPredictionsAsync(sessionToken, input, cancellationToken);
		}

		public Task<UserProfileAddress> GetAddressInfoAsync(Guid sessionToken, string placeId, CancellationToken cancellationToken)
		{
			return _googlePlacesApi.GetAddressInfoAsync(sessionToken, placeId, cancellationToken);
		}
	}
}
