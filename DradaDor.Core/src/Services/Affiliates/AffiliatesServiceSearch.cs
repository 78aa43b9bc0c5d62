/*
 * Queries the affiliates API for one page of results, can widen the search radius until something
 * is found, then computes distances and sorts the list. SearchAsync builds a fresh AffiliateState
 * from its arguments. When zooming out, it raises the radius to the country minimum and repeats
 * the call with a doubled radius until results appear or the country maximum is reached. With
 * suggestions on, GetAffiliatesAsync fetches the user's coordinate in parallel and rewrites each
 * suggestion's distance from it.
 */
using DradaDor.Api.V1.Affiliates;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Core.Comparer;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Outlet;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Affiliates
{
    public class AffiliatesServiceSearch : IAffiliatesServiceSearch
    {
        /// <summary>
        /// Sent as the page size of every request built here, alongside the caller's page index.
        /// </summary>
        private const    int      PageSize            = 200;
        private static readonly Distance EquatorsLength = new Distance(40075, Metric.Kilometers);
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly ILocationService             _locationService;
        private readonly IGeolocationService          _geolocationService;
        private readonly ILocationEssentials          _essentialsLocation;
        private readonly IFactory<IAffiliatesApi>     _affiliatesApiFactory;

        public AffiliatesServiceSearch(ICountryFeaturesConfigurationProvider countryConfigurationProvider,
                                       ILocationService locationService,
                                       IGeolocationService geolocationService,
                                       ILocationEssentials essentialsLocation,
                                       IFactory<IAffiliatesApi> affiliatesApiFactory)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
            _locationService              = locationService;
            _geolocationService           = geolocationService;
            _essentialsLocation           = essentialsLocation;
            _affiliatesApiFactory         = affiliatesApiFactory;
        }

        public async Task<AffiliatesGroup> SearchAsync(bool withSuggestions,
                                                       string searchQuery, Location location,
                                                       List<string> categoriesReferences,
                                                       List<string> filtersReferences,
                                                       List<string> loopsReferences,
                                                       int pageIndex,
                                                       bool shouldZoomOutUntilResultsFound,
                                                       List<string> services,
                                                       CancellationToken cancellationToken)
        {
            // A new state per call, so radius changes made by the zoom-out loop stay out of the
            // repository's AffiliateState; RadiusToSearch starts from the location's own radius.
            var affiliateState = new AffiliateState
                                 {
                                     Coordinate = location,
                                     CategoriesReferences = categoriesReferences,
                                     FiltersReferences = filtersReferences,
                                     LoopsReferences = loopsReferences,
                                     PageIndex = pageIndex,
                                     PageSize = PageSize,
                                     RadiusToSearch = location.Radius,
                                     SearchQuery = searchQuery,
                                     Services = services
                                 };

            double maxRadius = EquatorsLength.Kilometers();

            if (shouldZoomOutUntilResultsFound)
            {
                var countryConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true)
                                                                               .ConfigureAwait(false);
                // Both bounds are read as meters from the country's maps configuration.
                var minRadius = countryConfiguration.Maps.MinSearchRadiusInMeters;
                maxRadius = countryConfiguration.Maps.MaxSearchRadiusInMeters;

                // Example: a 200 m map radius with a 1000 m minimum starts the search at 1000 m.
                if (affiliateState.RadiusToSearch.Meters() < minRadius)
                {
                    affiliateState.RadiusToSearch = new Distance(minRadius, Metric.Meters);
                }
            }

            var affiliatesApi = await _affiliatesApiFactory.GetAsync(cancellationToken)
                                                           .ConfigureAwait(false);

            var shouldContinue = true;
            AffiliatesGroup result;
            // Runs exactly once when zoom-out is off; otherwise it repeats while the last result
            // was empty and the radius is still below the maximum.
            do
            {
                result = withSuggestions
                             ? await GetAffiliatesAsync(affiliatesApi, affiliateState, cancellationToken)
                                   .ConfigureAwait(false)
                             : await affiliatesApi.GetAffiliatesAsync(affiliateState, cancellationToken)
                                                  .ConfigureAwait(false);
                // Doubling example: 1.5 km with a 5000 m maximum goes to 3 km, then 6 km, which is
                // capped to 5000 m; the next empty result stops the loop because 5000 is not below
                // 5000.
                if (shouldZoomOutUntilResultsFound
                    && ShouldContinueIfNoResult(result)
                    && ShouldContinueIfMaxRadiusNotReached(affiliateState.RadiusToSearch, maxRadius))
                {
                    //Check if max radius
                    var radius = new Distance(affiliateState.RadiusToSearch.Kilometers()
                                              * 2, Metric.Kilometers);
                    affiliateState.RadiusToSearch = radius.Meters() > maxRadius
                                                        ? new Distance(maxRadius, Metric.Meters)
                                                        : radius;
                }
                else
                {
                    shouldContinue = false;
                }
            }
            while (shouldZoomOutUntilResultsFound && shouldContinue);

            // The API result is used as non-null here, even after an empty zoom-out; a group
            // without an Affiliates list is returned as is.
            var affiliates = result.Affiliates;
            if (affiliates == null)
            {
                return result;
            }

            // The sort runs after the distance computation so it sees the updated values; Sort
            // reorders the group's list in place.
            await _locationService.ComputeDistanceForAllAffiliatesAsync(affiliates, cancellationToken)
                                  .ConfigureAwait(false);
            affiliates.Sort(new ComparerByDistance());
            return result;
        }

        /// <summary>
        /// The maximum is in meters, so the radius is compared in meters too.
        /// </summary>
        private static bool ShouldContinueIfMaxRadiusNotReached(Distance radiusToSearch, double maxRadius)
        {
            return radiusToSearch.Meters() < maxRadius;
        }
        /// <summary>
        /// A null list counts as empty, so both cases allow another zoom-out step.
        /// </summary>
        private static bool ShouldContinueIfNoResult(AffiliatesGroup result)
        {
            return result.Affiliates == null || result.Affiliates.Count == 0;
        }

        /// <summary>
        /// Fetches the page with suggestions and the user's coordinate at the same time. When both
        /// are present, it overwrites each suggestion's distance with one measured from that
        /// coordinate in the location service's current metric. Returns the API result untouched
        /// when there are no suggestions or no coordinate.
        /// </summary>
        private async Task<AffiliatesGroup> GetAffiliatesAsync(IAffiliatesApi api,
                                                               AffiliateState state,
                                                               CancellationToken cancellationToken)
        {
            var affiliatesTask      = api.GetAffiliatesWithSuggestionsAsync(state, cancellationToken);

            // It's a bit faster to look it up ahead of time while we're waitng for the suggestions from the backend
            var userCoordinateTask = _geolocationService.GetUserCoordinateAsync();

            // WhenAll lets both run together; the awaits that follow only unwrap tasks that have
            // already finished.
            await Task.WhenAll(affiliatesTask, userCoordinateTask)
                      .ConfigureAwait(false);
            var affiliates      = await affiliatesTask.ConfigureAwait(false);
            var coordinate      = await userCoordinateTask.ConfigureAwait(false);
            // If the task was cancelled, we prefer to ignore everything
            cancellationToken.ThrowIfCancellationRequested();

            if (affiliates?.AffiliateSuggestion == null || coordinate == null)
            {
                return affiliates;
            }

            // Read once so every suggestion is measured and labelled with the same unit.
            var metric          = _locationService.GetMetric();

            // We update the distance to the user from the suggestions, if the user chose a location that
            // doesn't match her geolocation.
            foreach (DataSuggestion suggestion in affiliates.AffiliateSuggestion)
            {
                foreach (Models.Outlet.AffiliateSuggestion affiliate in suggestion.AffiliateSuggestion)
                {
                    affiliate.DistanceToUser = _essentialsLocation.CalculateDistance(affiliate.Location.Latitude,
                                                                                     affiliate.Location.Longitude,
                                                                                     coordinate.Latitude,
                                                                                     coordinate.Longitude,
                                                                                     metric);
                    // Marks the suggestion as having a real user distance, since a coordinate was
                    // available.
                    affiliate.IsUserLocationAvailable = true;
                    affiliate.Metric = metric;
                }
            }

            return affiliates;
        }
    }
}
