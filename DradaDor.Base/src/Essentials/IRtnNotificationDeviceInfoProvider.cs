/*
 * Contract returning the current platform as a string.
 */
using Xamarin.Essentials;

namespace DradaDor.Base.Essentials
{
    public interface IRtnNotificationDeviceInfoProvider
    {
        string GetPlatformAsString();
    }
}
