/*
 * Keeps the location state for affiliate maps in the in-memory repository. That state holds the
 * main country bounding box, the map camera location, the device location, the last device
 * location saved in preferences, and a saved location. GetLocationStateAsync is the gate every
 * public method goes through: it builds the state on first use or when an update is forced. It
 * also asks the geolocation service for the device position while none is known, and persists that
 * position so it becomes the next session's last-known location. Other methods use the state to
 * choose a search centre and radius, and to fill each affiliate's distances and the repository's
 * nearest affiliate.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Core.Helpers;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Repository.Core.Affiliates;

namespace DradaDor.Core.Services.Affiliates
{
    public class LocationService : ILocationService
    {
        /// <summary>
        /// This is the preferences default when no coordinate was ever stored. GetLastUserLocation
        /// treats it as "no value".
        /// </summary>
        private const double InvalidLatitudinalOrLongitude = 1000;
        private const double DefaultRadiusInKilometers = 1D;

        private readonly ILocalize _localize;
        private readonly IAffiliatesInMemoryRepository _affiliatesInMemoryRepository;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly IPreferences _preferences;
        private readonly IGeolocationService _geolocationService;

        public LocationService(ILocalize localize, IAffiliatesInMemoryRepository affiliatesInMemoryRepository, ICountryFeaturesConfigurationProvider countryConfigurationProvider,
            IPreferences preferences,
            IGeolocationService geolocationService)
        {
            _localize = localize;
            _affiliatesInMemoryRepository = affiliatesInMemoryRepository;
            _countryConfigurationProvider = countryConfigurationProvider;
            _preferences = preferences;
            _geolocationService = geolocationService;
        }

        /// <summary>
        /// Below one kilometre the distance is given in meters (metric) or yards (imperial);
        /// otherwise in kilometres or miles. For example, 0.4 km in metric gives (400, Meter) and
        /// 2.5 km gives (2.5, Metric). A metric value other than Metric or Imperial returns (0,
        /// default Metric).
        /// </summary>
        private static (double, Metric) ConvertDistanceToCultureMetrics(Distance distance, Metric metric)
        {
            var distanceInCultureMetric = 0D;
            var metricInCultureMetric = new Metric();

            var kilometers = distance.Kilometers();
            switch (metric)
            {
                case Metric.Metric:
                    if (kilometers < 1)
                    {
                        distanceInCultureMetric = distance.Meters();
                        metricInCultureMetric = Metric.Meter;
                    }
                    else
                    {
                        distanceInCultureMetric = kilometers;
                        metricInCultureMetric = metric;
                    }

                    break;
                case Metric.Imperial:
                    if (kilometers < 1)
                    {
                        distanceInCultureMetric = distance.Yards();
                        metricInCultureMetric = Metric.Yard;
                    }
                    else
                    {
                        distanceInCultureMetric = distance.Miles();
                        metricInCultureMetric = metric;
                    }

                    break;
            }

            return (distanceInCultureMetric, metricInCultureMetric);
        }

        /// <summary>
        /// This may build the state first. It then replaces only the camera location and writes the
        /// state back to the repository.
        /// </summary>
        public async Task UpdateMapLocationAsync(Location newLocation, CancellationToken cancellationToken)
        {
            var currentState = await GetLocationStateAsync(cancellationToken).ConfigureAwait(false);
            currentState.MapLocation = newLocation;
            _affiliatesInMemoryRepository.LocationState = currentState;
        }

        /// <summary>
        /// This chooses the search centre. If preferMapLocation is set, the map location is used
        /// unchecked. Otherwise it tries the device location, then the last-known location, each
        /// only if it lies inside a country bounding box. As a last resort it uses the centre of
        /// the main bounding box. The radius comes from GetRadiusToUse.
        /// </summary>
        public async Task<Location> GetCurrentLocationAsync(bool preferMapLocation, CancellationToken cancellationToken)
        {
            var currentState = await GetLocationStateAsync(cancellationToken).ConfigureAwait(false);
            var userLocation = currentState.UserLocation;
            var lastUserLocation = currentState.LastUserLocation;

            var tasks = new List<Task>();
            var userLocationTask = default(Task<bool>);
            var lastUserLocationTask = default(Task<bool>);

            if (userLocation != null)
            {
                userLocationTask = IsInCountryBoundingBoxesAsync(userLocation, cancellationToken);
                tasks.Add(userLocationTask);
            }

            if (lastUserLocation != null)
            {
                lastUserLocationTask = IsInCountryBoundingBoxesAsync(lastUserLocation, cancellationToken);
                tasks.Add(lastUserLocationTask);
            }

            // Both bounding-box checks run together. The awaits below only read results that have
            // already finished.
            await Task.WhenAll(tasks).ConfigureAwait(false);

            // Order matters in this condition
            Location locationToUse;
            if (preferMapLocation)
            {
                locationToUse = currentState.MapLocation;
            } else if (userLocationTask != null && await userLocationTask.ConfigureAwait(false))
            {
                locationToUse = userLocation;
            } else if (lastUserLocationTask != null && await lastUserLocationTask.ConfigureAwait(false))
            {
                locationToUse = lastUserLocation;
            } else
            {
                locationToUse = currentState.CountryMainBoundingBox.ToLocation();
            }

            var radiusToUse = GetRadiusToUse(currentState);
            return new Location(locationToUse.Latitude, locationToUse.Longitude, radiusToUse);
        }

        /// <summary>
        /// Bounds are strict, so a point exactly on a box edge counts as outside. A null location,
        /// missing configuration or missing Maps section gives false.
        /// </summary>
        public async Task<bool> IsInCountryBoundingBoxesAsync(Location location, CancellationToken cancellationToken)
        {
            if (location == null)
            {
                return false;
            }

            var countryFeaturesConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true).ConfigureAwait(false);
            if (countryFeaturesConfiguration?.Maps == null)
            {
                return false;
            }

            foreach (var countryBoundingBox in countryFeaturesConfiguration.Maps.CountryBoundingBoxes)
            {
                if (location.Latitude > countryBoundingBox.MinimumLatitude && location.Latitude < countryBoundingBox.MaximumLatitude &&
                    location.Longitude > countryBoundingBox.MinimumLongitude && location.Longitude < countryBoundingBox.MaximumLongitude)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A positive map-camera radius wins. Otherwise the main bounding box's radius is used, and
        /// 1 km only when there is no main box. For example, a camera radius of 0 and a box radius
        /// of 12 km give 12 km. The result is always in metric units.
        /// </summary>
        private static Distance GetRadiusToUse(LocationState locationState)
        {
            var radiusToUse = DefaultRadiusInKilometers;

            var mapLocationRadius = locationState.MapLocation.Radius.Kilometers();
            if (mapLocationRadius > 0)
            {
                radiusToUse = mapLocationRadius;
            }
            else if (locationState.CountryMainBoundingBox != null )
            {
                radiusToUse = locationState.CountryMainBoundingBox.ToLocation().Radius.Kilometers();
            }

            return new Distance(radiusToUse, Metric.Metric);
        }

        /// <summary>
        /// Recomputes each affiliate's distances and rebuilds NearestAffiliate from scratch. A null
        /// list leaves the previous nearest affiliate untouched.
        /// </summary>
        public async Task ComputeDistanceForAllAffiliatesAsync(IEnumerable<Affiliate> affiliateList, CancellationToken cancellationToken)
        {
            if (affiliateList == null)
            {
                return;
            }
            
            _affiliatesInMemoryRepository.NearestAffiliate = null;

            var locationState = await GetLocationStateAsync(cancellationToken).ConfigureAwait(false);
            // Distances are measured from the device location, or from the last-known one when the
            // device location is missing.
            var location = locationState.UserLocation ?? locationState.LastUserLocation;
            var cameraLocation = locationState.MapLocation;

            foreach (var affiliate in affiliateList)
            {
                _affiliatesInMemoryRepository.NearestAffiliate = ComputeDistanceWithAppropriateMetricFromUserLocation(affiliate, location, cameraLocation,
                    _affiliatesInMemoryRepository.NearestAffiliate);
            }
        }

        public async Task<TerritoryBoundingBox> GetCountryMainBoundingBoxAsync(CancellationToken cancellationToken)
        {
            var locationState = await GetLocationStateAsync(cancellationToken).ConfigureAwait(false);
            return locationState.CountryMainBoundingBox;
        }

        public Location GetLocationInState() => _affiliatesInMemoryRepository.LocationState?.MapLocation;

        public Location GetSavedLocationInState() => _affiliatesInMemoryRepository.LocationState?.SavedLocation;

        public void SaveLocationInState(Location location)
        {
            if (_affiliatesInMemoryRepository?.LocationState == null)
            {
                return;
            }

            _affiliatesInMemoryRepository.LocationState.SavedLocation = location;
        }

        public async Task<Location> GetUserLocationAsync(CancellationToken cancellationToken, bool forceUpdate = false)
        {
            var locationState = await GetLocationStateAsync(cancellationToken, forceUpdate).ConfigureAwait(false);
            return locationState.UserLocation ?? locationState.LastUserLocation;
        }

        /// <summary>
        /// Returns whichever of the incoming nearest affiliate and this one is closer. The
        /// comparison uses user distance when a user location exists, otherwise camera distance.
        /// Ties keep the earlier affiliate, since the comparison is strict.
        /// </summary>
        private Affiliate ComputeDistanceWithAppropriateMetricFromUserLocation(Affiliate affiliate, Location location, Location cameraLocation, Affiliate nearestAffiliate)
        {
            var affiliateLocation = new Location(affiliate.Address.Latitude, affiliate.Address.Longitude);
            var distanceWithCameraLocation = affiliate.DistanceToCamera = DistanceHelper.ComputeDistance(cameraLocation, affiliateLocation); // Always compute distance with camera
            if (location != null)
            {
                var distanceWithUserLocation = affiliate.DistanceToUser = DistanceHelper.ComputeDistance(location, affiliateLocation);
                // The user distance is converted to the region's units for display. For example,
                // 0.3 km in an imperial region becomes yards.
                var (distanceInCultureMetric, metricInCultureMetric) = ConvertDistanceToCultureMetrics(affiliate.DistanceToUser, GetMetric());
                affiliate.Metric = metricInCultureMetric;
                affiliate.SubMetricDistance = distanceInCultureMetric;
                if ((nearestAffiliate == null) || nearestAffiliate.DistanceToUser.Miles() > distanceWithUserLocation.Miles())
                {
                    nearestAffiliate = affiliate;
                }
            }
            else
            {
                // Without any user location, user distance becomes NaN and -1 marks the display
                // distance as absent. Metric is left as it was.
                affiliate.DistanceToUser = Distance.NaN;
                affiliate.SubMetricDistance = -1;
                if ((nearestAffiliate == null) || nearestAffiliate.DistanceToCamera.Miles() > distanceWithCameraLocation.Miles())
                {
                    nearestAffiliate = affiliate;
                }
            }

            return nearestAffiliate;
        }

        public Metric GetMetric()
        {
            // The current region from localization decides between metric and imperial.
            var metric = _localize.GetCurrentRegion().IsMetric ? Metric.Metric : Metric.Imperial;
            return metric;
        }

        private void SaveUserLocation(Location userLocation)
        {
            // These keys are the same ones GetLastUserLocation reads, so the location stored here
            // is what the next state initialization loads.
            _preferences.Set("LastKnownUserLocationLongitudinal", userLocation.Longitude);
            _preferences.Set("LastKnownUserLocationLatitudinal", userLocation.Latitude);
        }

        /// <summary>
        /// The state is built when none exists or when forceUpdate is true. If the configuration
        /// has no Maps section, initialization leaves the repository untouched, so a first call
        /// returns null. While UserLocation is missing, each call asks the geolocation service
        /// again, until it returns a position.
        /// </summary>
        public async Task<LocationState> GetLocationStateAsync(CancellationToken cancellationToken, bool forceUpdate = false)
        {
            if (_affiliatesInMemoryRepository.LocationState == null || forceUpdate)
            {
                await InitializeLocationStateAsync(cancellationToken);
            }
            
            if (_affiliatesInMemoryRepository.LocationState != null && _affiliatesInMemoryRepository.LocationState.UserLocation == null)
            {
                var currentLocation = await _geolocationService.GetUserCoordinateAsync().ConfigureAwait(false);
                if (currentLocation != null)
                {
                    SaveUserLocation(currentLocation);
                    _affiliatesInMemoryRepository.LocationState.UserLocation = currentLocation;
                }
            }

            return _affiliatesInMemoryRepository.LocationState;
        }

        public void ClearSavedMapInformation()
        {
            _affiliatesInMemoryRepository.Clear();
        }

        /// <summary>
        /// The first bounding box flagged IsMain becomes the main box, and its location is the
        /// default camera. If no box is flagged, both stay null. With no configuration provider at
        /// all, the state is still created, with only the last-known location.
        /// </summary>
        private async Task InitializeLocationStateAsync(CancellationToken cancellationToken)
        {            
            TerritoryBoundingBox mainCountryBoundingBox = null;
            Location defaultCameraLocation = null;

            if (_countryConfigurationProvider != null)
            {
                var countryFeaturesConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true).ConfigureAwait(false);
                if (countryFeaturesConfiguration?.Maps == null)
                {
                    return;
                }

                foreach (var countryBoundingBox in countryFeaturesConfiguration.Maps.CountryBoundingBoxes)
                {
                    if (countryBoundingBox.IsMain)
                    {
                        mainCountryBoundingBox = countryBoundingBox;
                        break;
                    }
                }

                defaultCameraLocation = mainCountryBoundingBox?.ToLocation();
            }

            var lastUserLocation = GetLastUserLocation();

            // The whole state object is replaced, so a forced update drops the previous device
            // location, map location and saved location.
            _affiliatesInMemoryRepository.LocationState = new LocationState
            {
                CountryMainBoundingBox = mainCountryBoundingBox,
                LastUserLocation = lastUserLocation,
                MapLocation = defaultCameraLocation
            };
        }

        private Location GetLastUserLocation()
        {
            var longitudinal = _preferences.Get("LastKnownUserLocationLongitudinal", InvalidLatitudinalOrLongitude);
            var latitudinal = _preferences.Get("LastKnownUserLocationLatitudinal", InvalidLatitudinalOrLongitude);
            
            // Adding 0.1 pushes the default of 1000 to 1000.1, which fails the test. Real
            // coordinates pass, for example 2.35 becomes 2.45. Both coordinates must pass for a
            // location to be returned.
            var isValidLongitudinal = Math.Abs(longitudinal + 0.1) < InvalidLatitudinalOrLongitude;
            var isValidLatitudinal = Math.Abs(latitudinal + 0.1) < InvalidLatitudinalOrLongitude;
            if (isValidLongitudinal && isValidLatitudinal)
            {
                var lastKnownLocation = new Location(latitudinal, longitudinal);
                return lastKnownLocation;
            }

            return null;
        }
    }
}
