/*
 * Gets the user's coordinates on top of the shared permission logic, using the location
 * authorization code for status checks and requests. GetUserCoordinateAsync returns null unless
 * location is already authorized. Otherwise it hands the lookup to the UI thread and waits on a
 * TaskCompletionSource, which every path of that work's try/catch completes with a location or
 * with null. Failures are logged through the event tracker and are not thrown to the caller.
 */
using System.Threading.Tasks;
using Android.Content.PM;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Core.Services.Affiliates;
using DradaDor.Models;
using DradaDor.Models.Enums.Authorization;
using Plugin.CurrentActivity;
using Xamarin.Essentials;
using Location = DradaDor.Models.Location;

namespace DradaDor.Droid.ViewServices.Permission
{
    public class GeolocationService : PermissionService, IGeolocationService
    {
        #region Constructor
        
        public GeolocationService(IEventTracker eventTracker) 
            : base(eventTracker)
        {
        }

        #endregion
        
        #region IGeolocationService
        
        public async Task<Location?> GetUserCoordinateAsync()
        {
            // No prompt is shown here: a caller that gets null because the status is not
            // Authorized must call RequestAuthorization and wait for AuthorizationChanged.
            var authorizationStatus = await GetAuthorizationStatusAsync();
            if (authorizationStatus != AuthorizationStatus.Authorized)
            {
                return null;
            }

            var userCoordinatesTaskCompletionSource = new TaskCompletionSource<Location?>();
            
            CrossCurrentActivity.Current.Activity.RunOnUiThread(() => GetUserCoordinateOnMainThread(userCoordinatesTaskCompletionSource));

            // ConfigureAwait(false) lets the caller resume off the UI thread once the result is
            // set.
            return await userCoordinatesTaskCompletionSource.Task.ConfigureAwait(false);
        }

        #endregion

        #region PermissionService

        public void RequestAuthorization()
        {
            RequestAuthorization(AuthorizationCode.Geolocalisation);
        }

        public Task<AuthorizationStatus> GetAuthorizationStatusAsync()
        {
            return GetAuthorizationStatusAsync(AuthorizationCode.Geolocalisation);
        }

        #endregion
        
        #region Private functions

        private void GetUserCoordinateOnMainThread(TaskCompletionSource<Location?> tcs)
        {
            GetUserCoordinatesOnUiThreadAsync(tcs).FireAndForgetSafeAsync(null, default, nameof(GetUserCoordinateOnMainThread));
        }

        private ILastLocationProvider GetLastLocationProvider()
        {
            return new LastLocationProviderFactory().GetProvider();
        }
        
        /// <summary>
        /// Runs on the UI thread. ConfigureAwait(true) keeps the continuation there, and the
        /// provider is disposed when execution leaves the using scope.
        /// </summary>
        private async Task GetUserCoordinatesOnUiThreadAsync(TaskCompletionSource<Location?> tcs)
        {
            Location? location = null;
            try
            {
                using var lastLocationProvider = GetLastLocationProvider();

                if (await lastLocationProvider.GetLocationAsync().ConfigureAwait(true) is { } geolocationLocation)
                {
                    location = new Models.Location(geolocationLocation.Latitude, geolocationLocation.Longitude);
                }
                else
                {
                    EventTracker.Information($"{nameof(GeolocationService)} - {nameof(GetUserCoordinatesOnUiThreadAsync)} - User geolocation unreachable");
                }

                // Each path uses TrySetResult, so a source that has already completed is left
                // unchanged and no exception is thrown.
                tcs?.TrySetResult(location);
            }
            catch (FeatureNotEnabledException)
            {
                // Thrown when location services are switched off on the device. It is logged as
                // information, not as an error, and the caller gets null.
                EventTracker.Information($"{nameof(GeolocationService)} - {nameof(GetUserCoordinatesOnUiThreadAsync)} - User geolocation not enabled");
                
                tcs?.TrySetResult(null);
            }
            catch (System.Exception e)
            {
                EventTracker.Error(e);
                
                tcs?.TrySetResult(null);
            }
        }

        public override void CleanUp()
        {
            base.CleanUp();
        }

        #endregion
    }
}
