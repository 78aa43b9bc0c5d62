namespace DradaDor.Localization
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Threading;

    /// <summary>
    /// Maps a user's preferred cultures to a supported translation culture and region. Unmatched
    /// input always falls back to "en-US".
    /// </summary>
    public static class CultureHelper
    {
        /// <summary>
        /// Includes all desired languages for which we want to build translations
        /// This dictionary maps the languages we support on DradaDor to the languages we support in STX.
        /// </summary>
        private static readonly Dictionary<string, string> StringResources = new Dictionary<string, string>
        {
            {"de-AT", "de-AT"},
            {"en-GB", "en-GB"},
            {"es-AR", "es-AR"},
            {"es-CO", "es-CO"},
            {"es-PE", "es-PE"},
            {"fr-LU", "fr-LU"},
            {"bg", "bg-BG"},
            {"de", "de-DE"},
            {"el", "el-GR"},
            {"en", "en-US"},
            {"es", "es-ES"},
            {"fr", "fr-LU"},
            {"ja", "ja-JP"},
            {"pl", "pl-PL"},
            {"ro", "ro-RO"},
            {"tr", "tr-TR"},
            {"uk", "uk-UA"},
            {"sk", "sk-SK"}
        };

        /// <summary>
        /// Includes all the "default" regions for which we want to build translations.
        /// This dictionary maps the languages we support on DradaDor to the languages we support in STX.
        /// </summary>
        private static readonly Dictionary<string, string> DefaultRegions = new Dictionary<string, string>
        {
            {"at", "de-AT"},
            {"bg", "bg-BG"},
            {"de", "de-DE"},
            {"el", "el-GR"},
            {"en", "en-US"},
            {"es", "es-ES"},
            {"fr", "fr-LU"},
            {"ro", "ro-RO"},
            {"ja", "ja-JP"},
            {"sk", "sk-SK"},
        };

        /// <summary>
        /// Returns the last dash-separated part. "de-AT" gives "AT", "zh-Hant-TW" gives "TW". A
        /// bare "de", null or blank input gives an empty string.
        /// </summary>
        public static string GetLocaleFromCulture(this string culture)
        {
            var locale = string.Empty;
            if (!string.IsNullOrEmpty(culture))
            {
                culture = culture.Trim();
                // RemoveEmptyEntries makes "de-" yield one part, so no region is returned.
                var parts = culture.Split('-', StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length > 1)
                {
                    locale = parts[parts.Length - 1];
                }
            }

            return locale;
        }

        /// <summary>
        /// Only a two-part culture is split. "de-AT" gives "de", but "zh-Hant-TW" is returned
        /// whole. Null or empty input gives an empty string.
        /// </summary>
        public static string GetLangCodeFromCulture(string culture)
        {
            var lang = string.Empty;
            if (!string.IsNullOrEmpty(culture))
            {
                culture = culture.Trim();
                // Without RemoveEmptyEntries, "de-" splits into "de" and "" and yields "de".
                var parts = culture.Split('-');
                if (parts.Length == 2)
                {
                    lang = parts[0];
                }
                else
                {
                    lang = culture;
                }
            }

            return lang;
        }

        /// <summary>
        /// The first preferred culture that matches wins, so order of preference matters. An exact
        /// match is tried before its language code. For example, "es-MX" has no exact entry and
        /// resolves through "es" to "es-ES".
        /// </summary>
        public static string GetMostAppropriateCulture(string[] cultures)
        {
            string appropriateCulture = null;

            if (cultures != null && cultures.Length > 0)
            {
                foreach (var culture in cultures)
                {
                    if (string.IsNullOrWhiteSpace(culture))
                    {
                        continue;
                    }

                    if (StringResources.TryGetValue(culture, out var value))
                    {
                        appropriateCulture = value;
                        break;
                    }

                    // DradaDor only passes in culture, but not the lang codes.
                    var langCode = GetLangCodeFromCulture(culture);
                    if (StringResources.TryGetValue(langCode, out value))
                    {
                        appropriateCulture = value;
                        break;
                    }
                }
            }

            // STX defaults to en-US.
            return appropriateCulture ?? "en-US";
        }

        public static void SetAppCulture(string culture)
        {
            // useUserOverride is false, so device-level overrides of number and date formats are
            // ignored. An unknown name throws CultureNotFoundException.
            var cultureInfo = new CultureInfo(culture, false);
            // This changes only the calling thread, not threads that are already running.
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            Thread.CurrentThread.CurrentUICulture = cultureInfo;
        }

        /// <summary>
        /// Pulls out the region from a culture given as input and returns an instance of <see cref="RegionInfo" />.
        /// </summary>
        /// <param name="culture">The culture. Expected in the format as it comes from .NET (e.g. "de-AT") but also works if this is just a lang code, e.g. "de".</param>
        /// <returns>An instance of <see cref="RegionInfo" />.</returns>
        public static RegionInfo GetRegionFromCulture(string culture)
        {
            RegionInfo regionInfo;

            try
            {
                // A bare language code yields an empty locale. RegionInfo rejects it with
                // ArgumentException, which leads to the fallback below.
                regionInfo = new RegionInfo(GetLocaleFromCulture(culture));
            }
            catch (ArgumentException)
            {
                // If we only get lang code, then try to generate Region based on it.
                var langCode = GetLangCodeFromCulture(culture);
                if (DefaultRegions.TryGetValue(langCode, out var value))
                {
                    regionInfo = new RegionInfo(value);
                }
                else
                {
                    // Otherwise default to US as STX is currently based on US Region.
                    regionInfo = new RegionInfo("en-US");
                }
            }

            return regionInfo;
        }

        /// <summary>
        /// Returns the default culture that matches the region name passed as arguments
        /// </summary>
        /// <param name="region">Example: "de", "at", "BG", "eN", or "ja" which belong to the known supported regions by STX</param>
        /// <returns>The correct default culture in the format as it comes from .NET (e.g. "de-AT" or "en-US")</returns>
        public static string GetCultureFromRegion(string region)
        {
            // Every key is scanned with no break, so the last substring match in enumeration order
            // wins. Short input such as "e" matches many keys.
            var culture = "en-US";

            if (!string.IsNullOrEmpty(region))
            {
                region = region.Trim();

                foreach (var cultureKey in StringResources.Keys)
                {
                    // This is a case-insensitive substring test. "at" matches "de-AT", so the
                    // result is "de-AT".
                    if (cultureKey.Contains(region, StringComparison.OrdinalIgnoreCase))
                    {
                        culture = StringResources[cultureKey];
                    }
                }
            }

            return culture;
        }
    }
}
