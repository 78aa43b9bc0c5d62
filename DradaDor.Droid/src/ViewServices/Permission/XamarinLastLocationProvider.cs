/*
 * Gets a location from Xamarin.Essentials, preferring the cached last known fix and asking for a
 * fresh one only when there is none. Null means neither gave a location.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DradaDor.Droid.ViewServices.Permission
{
    public class XamarinLastLocationProvider : ILastLocationProvider
    {
        #region Constant

        const int GetLocationTimeout = 5;

        #endregion
        
        public async Task<Location?> GetLocationAsync()
        {
            // Used only for the fresh fix: medium accuracy, giving up after GetLocationTimeout,
            // which is 5 seconds.
            var locationRequest = new GeolocationRequest
            {
                DesiredAccuracy = GeolocationAccuracy.Medium,
                Timeout = TimeSpan.FromSeconds(GetLocationTimeout)
            };
            
            var location = await Geolocation.GetLastKnownLocationAsync().ConfigureAwait(true);

            if (location == null)
            {
                location = await Geolocation.GetLocationAsync(locationRequest).ConfigureAwait(true);
            }

            return location;
        }

        /// <summary>
        /// Nothing is held, so there is nothing to release. The method exists so that
        /// GeolocationService can scope the provider with using.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
