/*
 * Overrides the locale with a device region read from a system property when one is set, caching
 * it; otherwise defers to the default resolver.
 */
using Android.OS;
using Java.Lang;
using Java.Util;

namespace DradaDor.Droid.Localization
{
    public class MiuiCultureResolver : DefaultCultureResolver
    {
        string _cachedMiuiRegion;

        public override string GetLocale()
        {
            if (_cachedMiuiRegion != null)
            {
                return _cachedMiuiRegion;
            }

            var miuiRegion = GetMiuiRegion();

            if (!string.IsNullOrWhiteSpace(miuiRegion))
            {
                _cachedMiuiRegion = miuiRegion;

                return miuiRegion;
            }

            // A blank region is not cached, so the property is read again on every call until it
            // returns a value.
            return base.GetLocale();
        }

        private string GetMiuiRegion()
        {
            string result;

            try
            {
                var systemPropertiesClass = Class.ForName("android.os.SystemProperties");

                result = (string)systemPropertiesClass.GetMethod("get", new Class[]{Class.FromType(typeof(String))})
                                                      .Invoke(systemPropertiesClass, new Java.Lang.Object[]{"ro.miui.region"});
            }
            catch (Exception)
            {
                // Exception here is Java.Lang.Exception, since Java.Lang is imported and System is
                // not; a missing class or method yields null.
                result = null;
            }

            return result;
        }
    }
}
