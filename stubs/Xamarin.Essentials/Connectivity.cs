// Stand-in for Xamarin.Essentials.Connectivity: the stand-in device's network state, read from this
// machine's network interfaces. The app's servers run on this machine, so an interface that is up,
// the loopback one included, gives internet access.
using System.Linq;
using System.Net.NetworkInformation;

namespace Xamarin.Essentials
{
    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess =>
            NetworkInterface.GetAllNetworkInterfaces().Any(i => i.OperationalStatus == OperationalStatus.Up || i.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                ? NetworkAccess.Internet
                : NetworkAccess.None;
    }

    public enum NetworkAccess
    {
        None,
        Internet,
    }
}
