/*
 * Resolves the user's country and the localized name of the country's data controller entity. The
 * country comes from stored preferences first. Only when none is stored is it derived from the
 * device locale through the country service, and that locale result is kept only if the
 * configuration provider reports the country enabled. The entity name comes from the technical
 * configuration and is chosen by the current UI language.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Countries;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Localization;

namespace DradaDor.Core.Services.UserCountry
{
    public class UserCountryService : IUserCountryService
    {
        private readonly ICountryConfigurationProvider _countryConfigurationProvider;
        private readonly ICountryService _countryService;
        private readonly ILocalize _localize;
        private readonly ICountryTechnicalConfigurationProvider _countryTechnicalConfigurationProvider;

        public UserCountryService(ICountryConfigurationProvider countryConfigurationProvider, ICountryService countryService, ILocalize localize, ICountryTechnicalConfigurationProvider countryTechnicalConfigurationProvider)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
            _countryService = countryService;
            _localize = localize;
            _countryTechnicalConfigurationProvider = countryTechnicalConfigurationProvider;
        }

        public Task<Country> GetUserCountryAsync(CancellationToken cancellationToken)
        {
            return GetCountryFromPreferencesOrLocaleAsync(cancellationToken);
        }

        /// <summary>
        /// Returns the name whose culture matches the current UI language, otherwise the fallback
        /// entry with culture None, otherwise an empty string, which is also returned when the
        /// configuration or its data controller information is missing.
        /// </summary>
        public async Task<string> GetCurrentCountryEntityNameAsync(CancellationToken cancellationToken)
        {
            var configuration = await _countryTechnicalConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken).ConfigureAwait(false);

            if (configuration?.DataControllerInformation == null)
            {
                return string.Empty;
            }

            var defaultValue = string.Empty;
            foreach (var name in configuration.DataControllerInformation.Name)
            {
                // The culture enum's member name is compared case-insensitively with the
                // two-letter language code: with UI culture fr-FR the code is fr, which would
                // match a member named FR. The first match is returned at once.
                if (name.Culture.ToString().Equals(System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, StringComparison.OrdinalIgnoreCase))
                {
                    return name.Value;
                }

                // When several entries have culture None, the last one seen is kept as the
                // fallback.
                if (name.Culture == EntityCultureType.None)
                {
                    defaultValue = name.Value;
                }
            }

            return defaultValue;
        }

        private async Task<Country> GetCountryFromPreferencesOrLocaleAsync(CancellationToken ct)
        {
            var country = _countryService.GetCountryFromPreferences();

            // A country taken from preferences is returned without the enabled check that applies
            // to locale results below.
            if (country == Country.None)
            {
                // Get country from device locale
                country = await GetCountryFromLocaleAsync(ct);

                // If country is not configured
                if (!await _countryConfigurationProvider.IsCountryEnabledAsync(country, ct))
                {
                    country = Country.None;
                }
            }

            return country;
        }

        private Task<Country> GetCountryFromLocaleAsync(CancellationToken cancellationToken)
        {
            var locale = _localize.GetCurrentLocale();
            return _countryService.GetCountryFromLocaleAsync(locale, cancellationToken);
        }
    }
}
