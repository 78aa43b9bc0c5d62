/*
 * Reads the device's preferred locales from the application configuration, turns each into a .NET
 * culture name, and derives a locale from the first one. GetJavaLocales always yields at least one
 * entry, falling back to Locale.Default, so GetCultures returns a non-empty array and GetLocale
 * can index element 0.
 */
using System;
using System.Diagnostics;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using AndroidX.Core.OS;
using Java.Util;
using DradaDor.Base.Helpers;
using DradaDor.Localization;

namespace DradaDor.Droid.Localization
{
    public class DefaultCultureResolver : ICultureResolver
    {
        private static Locale[] GetJavaLocales()
        {
            Android.Content.Res.Configuration configuration;
            // If the application context has already been disposed, the default locale stands in
            // rather than the call failing.
            try
            {
                configuration = Android.App.Application.Context.Resources?.Configuration;
            }
            catch (ObjectDisposedException)
            {
                return new[] { Locale.Default };
            }

            var localeList = configuration != null ? ConfigurationCompat.GetLocales(configuration) : null;

            if (localeList == null || localeList.Size() == 0)
            {
                return new[] { Locale.Default };
            }

            var count = localeList.Size();
            var locales = new Locale[count];

            // Copies entries in the list's own order, so index 0 stays the top preference.
            for (var i = 0; i < count; i++)
            {
                locales[i] = localeList.Get(i);
            }

            return locales;
        }

        public virtual string[] GetCultures()
        {
            var locales = GetJavaLocales();
            var cultures = new string[locales?.Length ?? 0];

            if (locales == null)
            {
                return cultures;
            }

            for (var i = 0; i < cultures.Length; i++)
            {
                var androidLocale = locales[i];

                // A failure here is only logged and leaves that slot null, which GetLocale turns
                // into an empty string when it is index 0.
                try
                {
                    var androidLocaleString = androidLocale?.ToLanguageTag() ?? string.Empty;
                    cultures[i] = AndroidToDotnetLanguage(androidLocaleString);

                    androidLocale?.TryDispose();
                }
                catch (Exception e)
                {
                    Debug.WriteLine($"GetCultures exception: {e.Message}");
                }
            }

            return cultures;
        }

        public virtual string GetLocale()
        {
            // Example: locales ms-MY then en-US give the cultures "ms" and "en-US", and the locale
            // is derived from "ms".
            return (GetCultures()?[0] ?? string.Empty).GetLocaleFromCulture() ?? string.Empty;
        }

        /// <summary>
        /// Maps the few tags whose .NET name differs; "in-ID" becomes "id-ID", and any tag not
        /// listed passes through unchanged.
        /// </summary>
        private string AndroidToDotnetLanguage(string androidLanguage)
        {
            var netLanguage = androidLanguage;
            // certain languages need to be converted to CultureInfo-specific versions
            switch (androidLanguage)
            {
                case "ms-BN":
                case "ms-MY":
                case "ms-SG":
                    netLanguage = "ms";
                    break;
                case "in-ID":
                    netLanguage = "id-ID";
                    break;
                case "gsw-CH":
                    netLanguage = "de-CH";
                    break;
            }

            return netLanguage;
        }
    }
}
