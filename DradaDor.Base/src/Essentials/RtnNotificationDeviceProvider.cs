/*
 * Returns the current platform as text, the ToString form of the Essentials DevicePlatform value.
 */
using DradaDor.Base.Services.Essentials;
using Xamarin.Essentials;

namespace DradaDor.Base.Essentials
{
    public class RtnNotificationDeviceProvider : IRtnNotificationDeviceInfoProvider
    {
        public string GetPlatformAsString()
        {
            return Xamarin.Essentials.DeviceInfo.Platform.ToString();
        }
    }
}
