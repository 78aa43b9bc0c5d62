/*
 * Resolves the country stored in preferences, fetches its features configuration through the
 * features manager and answers which app sections it turns on. Every lookup funnels into
 * InternalGetCountryConfigurationAsync. There, throwExceptionOnFail decides whether a missing
 * country or a ConfigurationException becomes null or is rethrown with the country filled in. The
 * section checks are synchronous, take an already fetched configuration, and give false for a null
 * or disabled one. CleanupAsync invalidates the manager's remote data and then drops its held
 * value.
 */
namespace DradaDor.Base.Configuration.State
{
    using global::DradaDor.Base.Configuration.Exceptions;
    using global::DradaDor.Base.Services.Configuration.State;
    using global::DradaDor.Base.Services.Countries;
    using global::DradaDor.Models.Configuration;
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    public class CountryFeaturesConfigurationProvider : ICountryFeaturesConfigurationProvider
    {
        private readonly ICountryFeaturesConfigurationManager _featuresConfigurationManager;
        private readonly ICountryService _countryService;

        public CountryFeaturesConfigurationProvider(
            ICountryFeaturesConfigurationManager featuresConfigurationManager,
            ICountryService countryService)
        {
            _featuresConfigurationManager = featuresConfigurationManager;
            _countryService = countryService;
        }

        public async Task<bool> IsMapsSectionAvailableAsync(CancellationToken cancellationToken)
        {
            // Passes true for throwExceptionOnFail, so a missing country or a failed read throws
            // instead of giving false.
            var country = await GetFeaturesConfigurationAsync(cancellationToken, true).ConfigureAwait(false);
            return IsMapsSectionAvailable(country);
        }

        public bool IsMapsSectionAvailable(CountryFeaturesConfiguration? countryFeaturesConfiguration)
        {
            if (countryFeaturesConfiguration == null || !countryFeaturesConfiguration.Enabled)
            {
                return false;
            }

            // Needs a Maps section whose filter strategy is anything but NoFilterStrategy; a
            // present section with NoFilterStrategy still gives false.
            return countryFeaturesConfiguration.Maps != null && countryFeaturesConfiguration.Maps.FilterStrategy != global::DradaDor.Models.Enums.Affiliates.FilterStrategy.NoFilterStrategy;
        }

        public bool IsDealsSectionAvailable(CountryFeaturesConfiguration? countryFeaturesConfiguration)
        {
            if (countryFeaturesConfiguration == null || !countryFeaturesConfiguration.Enabled)
            {
                return false;
            }

            // Available only when the deals content is not null, empty or whitespace; a missing
            // Deals section gives false.
            return !string.IsNullOrWhiteSpace(countryFeaturesConfiguration.Deals?.Content);
        }

        public bool IsNewsSectionAvailable(CountryFeaturesConfiguration? countryFeaturesConfiguration)
        {
            if (countryFeaturesConfiguration == null || !countryFeaturesConfiguration.Enabled)
            {
                return false;
            }

            // Same content rule as deals, applied to News.
            return !string.IsNullOrWhiteSpace(countryFeaturesConfiguration.News?.Content);
        }

        public bool IsOutletsSectionAvailable(CountryFeaturesConfiguration? countryFeaturesConfiguration)
        {
            if (countryFeaturesConfiguration == null || !countryFeaturesConfiguration.Enabled)
            {
                return false;
            }

            // Same content rule, applied to Outlets.
            return !string.IsNullOrWhiteSpace(countryFeaturesConfiguration.Outlets?.Content);
        }

        public bool IsVeltalixBenefitsSectionAvailable(CountryFeaturesConfiguration? countryFeaturesConfiguration)
        {
            if (countryFeaturesConfiguration == null || !countryFeaturesConfiguration.Enabled)
            {
                return false;
            }

            // Same content rule, applied to VeltalixBenefits.
            return !string.IsNullOrWhiteSpace(countryFeaturesConfiguration.VeltalixBenefits?.Content);
        }

        public bool IsHomeTabAvailable(CountryFeaturesConfiguration? countryFeaturesConfiguration)
        {
            // A null Features list is treated like a disabled configuration.
            if (countryFeaturesConfiguration == null || !countryFeaturesConfiguration.Enabled || countryFeaturesConfiguration.Features == null)
            {
                return false;
            }

            return countryFeaturesConfiguration.Features.Contains(global::DradaDor.Models.Enums.Feature.HomePage);
        }

        public async Task<bool> IsHomePageAvailableAsync(CancellationToken cancellationToken)
        {
            // Uses the defaults: throws on a missing country or a failed read, and reads with the
            // default source.
            var country = await GetFeaturesConfigurationAsync(cancellationToken);
            return IsHomeTabAvailable(country);
        }

        public Task<CountryFeaturesConfiguration?> GetFeaturesConfigurationAsync(CancellationToken cancellationToken, bool throwExceptionOnFail = true, bool useCacheIfFails = false)
        {
            // With throwExceptionOnFail true, a missing country throws InvalidOperationException
            // here, before any ConfigurationException handling; with false it yields the default
            // country, which the internal method turns into null.
            var country = GetCountry(throwExceptionOnFail);

            if (useCacheIfFails)
            {
                return GetWithCacheFallbackAsync(country, throwExceptionOnFail, cancellationToken);
            }

            // Here default means default(ConfigurationSource), not the manager's Cache default
            // parameter.
            return InternalGetCountryConfigurationAsync(country, default, throwExceptionOnFail, cancellationToken);
        }

        /// <summary>
        /// A failed read is tried again from the cache; only that second failure counts.
        /// </summary>
        private async Task<CountryFeaturesConfiguration?> GetWithCacheFallbackAsync(Country country, bool throwExceptionOnFail, CancellationToken cancellationToken)
        {
            try
            {
                // The first attempt always throws on failure so the catch below sees it; otherwise
                // a failure would come back as null and the cache would never be tried.
                return await InternalGetCountryConfigurationAsync(country, default, true, cancellationToken).ConfigureAwait(false);
            }
            catch (ConfigurationException)
            {
                // Only ConfigurationException triggers this retry; other exceptions from the first
                // attempt propagate unchanged.
                return await InternalGetCountryConfigurationAsync(country, ConfigurationSource.Cache, throwExceptionOnFail, cancellationToken).ConfigureAwait(false);
            }
        }

        public Task<CountryFeaturesConfiguration?> GetFeaturesConfigurationAsync(Country country, CancellationToken cancellationToken, bool throwExceptionOnFail = true)
        {
            // Uses the given country instead of the stored one, so a default country passed here
            // is handled by the internal check rather than by GetCountry.
            return InternalGetCountryConfigurationAsync(country, default, throwExceptionOnFail, cancellationToken);
        }

        public Task<CountryFeaturesConfiguration?> GetFeaturesConfigurationAsync(ConfigurationSource source, CancellationToken cancellationToken, bool throwExceptionOnFail = true)
        {
            var country = GetCountry(throwExceptionOnFail);

            return InternalGetCountryConfigurationAsync(country, source, throwExceptionOnFail, cancellationToken);
        }

        private async Task<CountryFeaturesConfiguration?> InternalGetCountryConfigurationAsync(Country country, ConfigurationSource source, bool throwExceptionOnFail, CancellationToken cancellationToken)
        {
            // Example: with useCacheIfFails, throwExceptionOnFail false and no stored country, the
            // first attempt throws here and the cache retry returns null.
            if (country == default)
            {
                if (!throwExceptionOnFail)
                {
                    return null;
                }

                throw new ConfigurationException(string.Format("There is no features configuration for {0}", country), country.ToString());
            }

            try
            {
                return await _featuresConfigurationManager.GetAsync(country, cancellationToken, source).ConfigureAwait(false);
            }
            catch (ConfigurationException ex)
            {
                if (!throwExceptionOnFail)
                {
                    return null;
                }

                // Fills in the country only when the manager left it unset, then rethrows the same
                // exception object with its stack trace.
                if (ex.Country == null)
                {
                    ex.Country = country.ToString();
                }

                throw;
            }
        }

        private Country GetCountry(bool throwExceptionOnFail = true)
        {
            var country = _countryService.GetCountryFromPreferences();

            if (country != default)
            {
                return country;
            }

            if (throwExceptionOnFail)
            {
                // This InvalidOperationException is not a ConfigurationException, so no catch in
                // this class handles it.
                throw new InvalidOperationException("There is no Country set in preferences.");
            }

            return default;
        }

        public async Task<PaymentConfiguration?> GetContactlessPaymentConfigurationAsync(CancellationToken cancellationToken)
        {
            // Default arguments apply, so a missing country or a failed read throws instead of
            // returning null.
            var configuration = await GetFeaturesConfigurationAsync(cancellationToken).ConfigureAwait(false);

            if (configuration?.Cards?.Payments == null)
            {
                return null;
            }

            // Returns the first payment in list order whose provider is Epay or GooglePay; null
            // entries are skipped, and null comes back when none match.
            foreach (var payment in configuration.Cards.Payments)
            {
                if (payment?.Provider is global::DradaDor.Models.Enums.ContactLessPayment.Epay or global::DradaDor.Models.Enums.ContactLessPayment.GooglePay)
                {
                    return payment;
                }
            }

            return null;
        }

        public async Task CleanupAsync(CancellationToken cancellationToken)
        {
            // Remote data is invalidated first, then the held value is dropped so the next lookup
            // reads again.
            await _featuresConfigurationManager.InvalidateConfigurationAsync(cancellationToken).ConfigureAwait(false);
            _featuresConfigurationManager.Cleanup();
        }
    }
}
