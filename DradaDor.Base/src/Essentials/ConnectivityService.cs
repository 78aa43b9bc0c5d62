/*
 * Treats only full internet access as available; local-only, constrained, unknown and none states
 * return false.
 */
using DradaDor.Base.Services.Essentials;
using Xamarin.Essentials;

namespace DradaDor.Base.Essentials
{
    public class ConnectivityService : IConnectivityService
    {
        public bool IsNetworkAccessAvailable()
        {
            return Connectivity.NetworkAccess == NetworkAccess.Internet;
        }
    }
}
