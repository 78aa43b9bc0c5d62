using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Base.Helpers
{
    public static class NavigationKeyExtensions
    {
        [SuppressMessage("ReSharper", "CA1062", Justification = "Parameter should be checked upstream")]
        public static string ToPresenterKey(this string navigationKey, string countryKey = "Core")
        {
            // For example, navigation key "Home" with country key "FR" gives "FR.Home"; the app's own
            // nodes live under "Core", the default. Null parts concatenate as empty strings.
            return countryKey + "." + navigationKey;
        }
    }
}
