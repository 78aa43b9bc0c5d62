// Stand-in for Xamarin.Essentials.VersionTracking: the installed app's version, read from the
// program that hosts it.
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class VersionTracking
    {
        public static string CurrentVersion => (Assembly.GetEntryAssembly() ?? typeof(VersionTracking).Assembly).GetName().Version?.ToString();
    }
}
