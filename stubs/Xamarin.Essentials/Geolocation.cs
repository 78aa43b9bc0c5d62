// Stand-in for Xamarin.Essentials.Geolocation: the stand-in device has no location provider, so it
// knows no last position and a fresh one fails as with location services turned off.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Geolocation
    {
        public static Task<Location> GetLastKnownLocationAsync() => Task.FromResult<Location>(null);

        public static Task<Location> GetLocationAsync(GeolocationRequest request)
        {
            if (request is null)
                throw new ArgumentNullException(nameof(request));

            throw new FeatureNotEnabledException("Location services are not enabled on the device.");
        }
    }

    public class GeolocationRequest
    {
        public GeolocationAccuracy DesiredAccuracy { get; set; }

        public TimeSpan Timeout { get; set; }
    }

    public enum GeolocationAccuracy
    {
        Medium,
    }
}
