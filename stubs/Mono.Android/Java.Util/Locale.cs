// Stand-in for Xamarin.Android's Java.Util.Locale (java.util.Locale): a .NET culture.
using System.Globalization;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Locale", DoNotGenerateAcw = true)]
    public sealed class Locale : Java.Lang.Object
    {
        public Locale(string language) : this(language, "")
        {
        }

        public Locale(string language, string country)
        {
            Language = language ?? "";
            Country = country ?? "";
        }

        public static Locale Default {
            get {
                var c = CultureInfo.CurrentCulture;
                var parts = c.Name.Split('-');
                return new Locale(parts[0], parts.Length > 1 ? parts[parts.Length - 1] : "");
            }
        }

        public static Locale English => new Locale("en");

        public static Locale Us => new Locale("en", "US");

        public string Language { get; }

        public string Country { get; }

        public string DisplayLanguage => Language;

        public string ToLanguageTag() => Country.Length == 0 ? Language : Language + "-" + Country;

        public override string ToString() => Country.Length == 0 ? Language : Language + "_" + Country;
    }
}
