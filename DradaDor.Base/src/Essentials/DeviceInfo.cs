/*
 * Reads the running platform from Xamarin.Essentials. IsIos groups iOS, watchOS and tvOS together,
 * so the latter two also count as iOS.
 */
using Xamarin.Essentials;

namespace DradaDor.Base.Essentials
{
    public class DeviceInfo : IDeviceInfo
    {
        public bool IsIos
        {
            get
            {
                var platform = GetPlatform();

                return platform == DevicePlatform.iOS || platform == DevicePlatform.watchOS || platform == DevicePlatform.tvOS;
            }
        }

        public DevicePlatform GetPlatform()
        {
            return Xamarin.Essentials.DeviceInfo.Platform;
        }
    }
}
