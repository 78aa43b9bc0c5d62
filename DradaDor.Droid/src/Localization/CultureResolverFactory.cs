/*
 * Chooses and caches the culture resolver for the app: the first Get call tests the device and
 * builds either MiuiCultureResolver or DefaultCultureResolver, and later calls on the same factory
 * return that same instance.
 */
using Android.OS;
using DradaDor.Localization;

namespace DradaDor.Droid.Localization
{
    public class CultureResolverFactory : ICultureResolverFactory
    {
        const string BuildManufacturerXiaomi = "Xiaomi";
        private ICultureResolver _cultureResolver;

        public ICultureResolver Get()
        {
            if (_cultureResolver != null)
            {
                return _cultureResolver;
            }

            _cultureResolver = IsRunningMiui() ? new MiuiCultureResolver() : new DefaultCultureResolver();
            return _cultureResolver;
        }

        /// <summary>
        /// True only when the manufacturer matches the constant exactly (ordinal, case-sensitive)
        /// and a system-only installed package has the checked name; any null along the way yields
        /// false.
        /// </summary>
        private static bool IsRunningMiui()
        {
            if (Build.Manufacturer == null || !Build.Manufacturer.Equals(BuildManufacturerXiaomi, System.StringComparison.Ordinal))
            {
                return false;
            }

            var packages = Android.App.Application.Context?.PackageManager?.GetInstalledPackages(Android.Content.PM.PackageInfoFlags.MatchSystemOnly);

            if (packages == null)
            {
                return false;
            }

            foreach (var package in packages)
            {
                if (package?.PackageName?.Equals("com.miui.system", System.StringComparison.Ordinal) ?? false)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
