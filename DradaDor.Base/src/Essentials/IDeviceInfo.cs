/*
 * Contract reporting the platform as a Xamarin.Essentials DevicePlatform, plus an IsIos flag.
 */
using Xamarin.Essentials;

namespace DradaDor.Base.Essentials
{
    public interface IDeviceInfo
    {
        bool IsIos { get; }

        DevicePlatform GetPlatform();
    }
}
