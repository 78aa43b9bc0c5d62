/*
 * Builds an Accept-Language header value from three entries in falling priority: the current UI
 * culture at q=1, the culture mapped from the country saved in preferences at q=0.9, and "en" at
 * q=0.8.
 */
using System.Collections.Generic;
using System.Text;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Countries;
using DradaDor.Core.Helpers;
using DradaDor.Localization;

namespace DradaDor.Core.Services.Language
{
	public class LanguageService : ILanguageService
	{
		private readonly ICountryService _countryService;

		/// <summary>
		/// https://www.w3.org/International/questions/qa-accept-lang-locales-fr
		/// </summary>
		private const string FirstQuality = "q=1";
        private const string SecondQuality = "q=0.9";
        private const string ThirdQuality = "q=0.8";
        private const string DefaultLanguage = "en";

        public LanguageService(ICountryService countryService)
		{
			_countryService = countryService;
		}
		public string GetAcceptLanguages()
		{
		    var country = _countryService.GetCountryFromPreferences();

		    var acceptLanguage = new List<AcceptLanguage>();
            acceptLanguage.Add(new AcceptLanguage(System.Globalization.CultureInfo.CurrentUICulture.Name, FirstQuality));
            // The preferred country is first reduced to its two-letter code, and the helper then
            // turns that code into a culture name.
            acceptLanguage.Add(new AcceptLanguage(CultureHelper.GetCultureFromRegion(CountryCodeHelper.GetCountryTwoLettersCode(country)), SecondQuality));
            acceptLanguage.Add(new AcceptLanguage(DefaultLanguage, ThirdQuality));

            var sb = new StringBuilder();
            foreach (var acceptLanguages in acceptLanguage)
            {
                // Commas go only between entries, so a UI culture "fr-FR" and a country mapped to
                // "fr-BE" give "fr-FR;q=1,fr-BE;q=0.9,en;q=0.8". A tag repeated across entries is
                // kept, not merged.
                if (sb.Length > 0)
                {
                    sb.Append(",");
                }

                sb.Append(acceptLanguages?.CountryCode)
                    .Append(";")
                    .Append(acceptLanguages?.Quality);
            }


            return sb.ToString();
		}
    }
}
