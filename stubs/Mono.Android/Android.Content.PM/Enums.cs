// Stand-in for Xamarin.Android's Android.Content.PM enums: manifest values (screen orientation,
// launch mode, configuration changes, foreground service type), permission results and package flags.
using System;

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
        User = 2,
        Behind = 3,
        Sensor = 4,
        Nosensor = 5,
        SensorLandscape = 6,
        SensorPortrait = 7,
        ReverseLandscape = 8,
        ReversePortrait = 9,
        FullSensor = 10,
        UserLandscape = 11,
        UserPortrait = 12,
        FullUser = 13,
        Locked = 14,
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3,
    }

    [Flags]
    public enum ConfigChanges
    {
        Mcc = 1,
        Mnc = 2,
        Locale = 4,
        Touchscreen = 8,
        Keyboard = 16,
        KeyboardHidden = 32,
        Navigation = 64,
        Orientation = 128,
        ScreenLayout = 256,
        UiMode = 512,
        ScreenSize = 1024,
        SmallestScreenSize = 2048,
        Density = 4096,
        LayoutDirection = 8192,
        FontScale = 1073741824,
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1,
        Receivers = 2,
        Services = 4,
        Providers = 8,
        Instrumentation = 16,
        IntentFilters = 32,
        Signatures = 64,
        ResolvedFilter = 64,
        MetaData = 128,
        Gids = 256,
        DisabledComponents = 512,
        SharedLibraryFiles = 1024,
        UriPermissionPatterns = 2048,
        Permissions = 4096,
        UninstalledPackages = 8192,
        Configurations = 16384,
        MatchDisabledUntilUsedComponents = 32768,
        MatchDefaultOnly = 65536,
        MatchAll = 131072,
        MatchSystemOnly = 1048576,
    }

    [Flags]
    public enum ForegroundService
    {
        TypeNone = 0,
        TypeDataSync = 1,
        TypeMediaPlayback = 2,
        TypePhoneCall = 4,
        TypeLocation = 8,
        TypeConnectedDevice = 16,
        TypeMediaProjection = 32,
        TypeCamera = 64,
        TypeMicrophone = 128,
    }
}
