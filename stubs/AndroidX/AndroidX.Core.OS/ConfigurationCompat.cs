// Stand-in for AndroidX Core's androidx.core.os.ConfigurationCompat and LocaleListCompat: the
// locales of a configuration (the stand-in's configuration holds one).
using Android.Content.Res;
using Android.Runtime;
using Java.Util;

namespace AndroidX.Core.OS
{
    [Register("androidx/core/os/ConfigurationCompat", DoNotGenerateAcw = true)]
    public sealed class ConfigurationCompat : Java.Lang.Object
    {
        public static LocaleListCompat GetLocales(Configuration configuration)
            => new LocaleListCompat(configuration.Locale == null ? new Locale[0] : new[] { configuration.Locale });
    }

    [Register("androidx/core/os/LocaleListCompat", DoNotGenerateAcw = true)]
    public sealed class LocaleListCompat : Java.Lang.Object
    {
        readonly Locale[] locales;

        internal LocaleListCompat(Locale[] locales)
        {
            this.locales = locales;
        }

        public int Size() => locales.Length;

        public Locale Get(int index) => index >= 0 && index < locales.Length ? locales[index] : null;
    }
}
