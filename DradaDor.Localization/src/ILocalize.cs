/*
 * Exposes culture selection, locale, language code, region and app culture setup;
 * System.Globalization supplies the RegionInfo return type.
 */
using System.Globalization;

namespace DradaDor.Localization
{
    public interface ILocalize
    {
        string GetMostAppropriateCulture();
        string GetCurrentLocale();
        string GetCurrentLangCode();
        void SetAppCultureInfo();
        RegionInfo GetCurrentRegion();
    }
}
