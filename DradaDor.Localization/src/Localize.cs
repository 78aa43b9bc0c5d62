/*
 * Turns the culture preferences supplied by a resolver into one supported culture and derives the
 * language code, region or thread culture from it. Every method asks the factory for a resolver on
 * each call. Preferred cultures go through CultureHelper, which falls back to "en-US" when none
 * match.
 */
namespace DradaDor.Localization
{
    using System.Globalization;

    public class Localize : ILocalize
    {
        private readonly ICultureResolverFactory _cultureResolverFactory;

        public Localize(ICultureResolverFactory cultureResolverFactory)
        {
            _cultureResolverFactory = cultureResolverFactory;
        }

        public string[] GetPreferredCultures()
        {
            var cultureResolver = _cultureResolverFactory.Get();
            return cultureResolver.GetCultures();
        }

        public string GetCurrentLocale()
        {
            var cultureResolver = _cultureResolverFactory.Get();
            // The locale comes straight from the resolver and is not mapped to a supported
            // culture.
            var locale = cultureResolver.GetLocale();
            return locale;
        }

        public string GetMostAppropriateCulture()
        {
            var preferredCultures = GetPreferredCultures();
            var appropriateCulture = CultureHelper.GetMostAppropriateCulture(preferredCultures);
            return appropriateCulture;
        }

        public string GetCurrentLangCode()
        {
            var mostAppropriate = GetMostAppropriateCulture();
            // Example: preferred "de-CH" is not a key, so its code "de" maps to "de-DE", and this
            // returns "de".
            return CultureHelper.GetLangCodeFromCulture(mostAppropriate);
        }

        public void SetAppCultureInfo()
        {
            var mostAppropriate = GetMostAppropriateCulture();
            // Only the calling thread's culture and UI culture change.
            CultureHelper.SetAppCulture(mostAppropriate);
        }

        /// <summary>
        /// Gets the desired region for current culture
        /// </summary>
        /// <returns>En instance of <see cref="RegionInfo" />.</returns>
        public RegionInfo GetCurrentRegion()
        {
            var mostAppropriate = GetMostAppropriateCulture();
            return CultureHelper.GetRegionFromCulture(mostAppropriate);
        }
    }
}
