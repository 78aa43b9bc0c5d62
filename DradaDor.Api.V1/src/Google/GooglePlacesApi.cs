/*
 * Builds Google Places autocomplete and details URLs from the country technical configuration,
 * sends them through the API client and adapts the responses into app models. The caller passes
 * one session token to GetAddressPredictionsAsync while the user types, then the same token to
 * GetAddressInfoAsync for the chosen place id. Each request is timed for the event tracker, and a
 * non-OK status is logged without stopping the adapter step. Blank input or missing configuration
 * returns null and sends no request.
 */
using DradaDor.Api.Base;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Api;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.V1.Google
{
	public class GooglePlacesApi : IGooglePlacesApi
	{
		private readonly ICountryTechnicalConfigurationProvider _technicalConfigurationProvider;
		private readonly IGoogleApiClient _apiClient;
		private readonly IEventTracker _eventTracker;
		private readonly ILocalize _localize;

		/// <summary>
		/// Overwritten by BuildSearchUrlAsync on every search, so the instance keeps the last
		/// configured type.
		/// </summary>
		private GooglePlacesSearchType _searchType;

		public GooglePlacesApi(ICountryTechnicalConfigurationProvider technicalConfigurationProvider, IEventTracker eventTracker, IGoogleApiClient apiClient, ILocalize localize)
		{
			_technicalConfigurationProvider = technicalConfigurationProvider;
			_eventTracker = eventTracker;
			_apiClient = apiClient;
			_localize = localize;
		}

		/// <summary>
		/// Returns null when the configuration, its Places section, the search URI or the API key
		/// is missing, and GetAddressPredictionsAsync then returns null.
		/// </summary>
		private async Task<string> BuildSearchUrlAsync(Guid randomSessionToken, string input, CancellationToken cancellationToken)
		{
			CountryTechnicalConfiguration countryTechnical = await _technicalConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, true).ConfigureAwait(false);
			if (countryTechnical == null)
			{
				return null;
			}
			GooglePlacesApiConfiguration apiData = countryTechnical.GooglePlacesApi;

			if (apiData == null || apiData.SearchUri == null || apiData.ApiKey == null)
			{
				return null;
			}

			_searchType = apiData.SearchType;

			// The input is URL-encoded before insertion. The session token ties the
			// autocomplete calls and the details call into one session.
			var searchUrl = $"{apiData.SearchUri}?&key={apiData.ApiKey}&sessiontoken={randomSessionToken}&types={GetSearchType(_searchType)}&input={Uri.EscapeDataString(input)}";

			// The country filter is added only for exactly two lowercase letters, so a value such
			// as FR or fra is skipped without notice.
			if (apiData.RestrictToCountry != null && Regex.IsMatch(apiData.RestrictToCountry, "^[a-z]{2}$"))
			{
				searchUrl = $"{searchUrl}&components=country:{apiData.RestrictToCountry}";
			}

			if (!string.IsNullOrWhiteSpace(apiData.Channel))
				searchUrl = $"{searchUrl}&channel={apiData.Channel}";

			var language = _localize.GetCurrentLangCode();

			// The configured Language only turns this parameter on; the value sent is the current
			// app language code in lowercase.
			if (apiData.Language != null)
			{
				searchUrl = $"{searchUrl}&language={language.ToLower()}";
			}

			if (apiData.Location != null)
			{
				searchUrl = $"{searchUrl}&location={apiData.Location}";
			}

			return searchUrl;
		}

		/// <summary>
		/// Cities maps to the (cities) collection; Address and any other value fall back to
		/// address.
		/// </summary>
		private string GetSearchType(GooglePlacesSearchType searchType)
		{
			return searchType switch
			{
				GooglePlacesSearchType.Address => "address",
				GooglePlacesSearchType.Cities => "(cities)",
				_ => "address",
			};
		}

		/// <summary>
		/// Reuses the search session token and asks only for the formatted address, name and
		/// address components; it returns null in the same missing-configuration cases as
		/// BuildSearchUrlAsync.
		/// </summary>
		private async Task<string> BuildDetailsUrlAsync(Guid randomSessionToken, string placeId, CancellationToken cancellationToken)
		{
			CountryTechnicalConfiguration countryTechnical = await _technicalConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, true).ConfigureAwait(false);
			if (countryTechnical == null)
			{
				return null;
			}
			GooglePlacesApiConfiguration apiData = countryTechnical.GooglePlacesApi;
			if (apiData == null || apiData.SearchUri == null || apiData.ApiKey == null)
			{
				return null;
			}

			var detailsUrl = $"{apiData.DetailsUri}?&key={apiData.ApiKey}&sessiontoken={randomSessionToken}&place_id={placeId}&fields=formatted_address,name,address_component";

			var language = _localize.GetCurrentLangCode();

			if (apiData.Language != null) 
			{
				detailsUrl = $"{detailsUrl}&language={language.ToLower()}";
			}

			return detailsUrl;
		}

		public async Task<IEnumerable<Prediction>> GetAddressPredictionsAsync(Guid randomSessionToken, string input, CancellationToken cancellationToken)
		{
			if (string.IsNullOrWhiteSpace(input))
			{
				return null;
			}

			var searchUrl = await BuildSearchUrlAsync(randomSessionToken, input, cancellationToken).ConfigureAwait(false);
			if (searchUrl == null)
			{
				return null;
			}

			CityPredictionsDto cityPredictionsDto;
			// Only the HTTP call runs inside the stopwatch, and its disposal at the end of the
			// block, which also happens if the call throws, reports the elapsed milliseconds under
			// this event name.
			using (new DisposableStopwatch(duration => _eventTracker.Api("GooglePlacesAutocomplete", (long)duration.TotalMilliseconds, null)))
			{
				cityPredictionsDto = await _apiClient.GetAsync<CityPredictionsDto>(searchUrl, null, cancellationToken).ConfigureAwait(false);
			}

			// A non-OK status is only logged; the response still goes to the adapter, which also
			// receives null when the client returned nothing.
			if (cityPredictionsDto != null)
				CheckForErrors(cityPredictionsDto);

			CityPredictions cityPredictions = new GooglePredictionsAdapter().Adapt(cityPredictionsDto);

			return cityPredictions?.Predictions;
		}

		public async Task<UserProfileAddress> GetAddressInfoAsync(Guid randomSessionToken, string placeId, CancellationToken cancellationToken)
		{
			if (string.IsNullOrWhiteSpace(placeId))
			{
				return null;
			}

			var detailsUrl = await BuildDetailsUrlAsync(randomSessionToken, placeId, cancellationToken).ConfigureAwait(false);
			if (detailsUrl == null)
			{
				return null;
			}

			GooglePlacesResultDto result;
			using (new DisposableStopwatch(duration => _eventTracker.Api("GooglePlacesDetails", (long)duration.TotalMilliseconds, null)))
			{
				result = await _apiClient.GetAsync<GooglePlacesResultDto>(detailsUrl, null, cancellationToken).ConfigureAwait(false);
			}

			if (result != null)
				CheckForErrors(result);

			// The adapter receives null when the response or its details are missing.
			return new UserProfileAddressAdapter().Adapt(result?.CityDetails);
		}

		/// <summary>
		/// The comparison with OK ignores case, so a null status also counts as an error. For
		/// example ZERO_RESULTS is logged as the status followed by the message, and nothing is
		/// thrown.
		/// </summary>
		private void CheckForErrors(GoogleApiErrorMessageReader errorReader)
		{
			if (string.Compare(errorReader.Status, "OK", StringComparison.OrdinalIgnoreCase) != 0)
			{
				_eventTracker.Diagnostic("Google Places API", errorReader.Status + ": " + errorReader.ErrorMessage, null);
			}
		}
	}
}
