using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Countries;
using DradaDor.Models.Configuration;

namespace DradaDor.Base.Services.Configuration.State
{
    /// <summary>
    /// Supplies per-country feature configuration and decides which sections and tabs are
    /// available.
    /// </summary>
    public interface ICountryFeaturesConfigurationProvider
    {
        /// <summary>
        /// The async variants fetch the configuration themselves; the synchronous ones test a
        /// configuration already in hand.
        /// </summary>
        Task<Boolean> IsMapsSectionAvailableAsync(CancellationToken cancellationToken);
        Boolean IsMapsSectionAvailable(CountryFeaturesConfiguration countryFeaturesConfiguration);
        Boolean IsDealsSectionAvailable(CountryFeaturesConfiguration countryFeaturesConfiguration);
        Boolean IsNewsSectionAvailable(CountryFeaturesConfiguration countryFeaturesConfiguration);
        Boolean IsOutletsSectionAvailable(CountryFeaturesConfiguration countryFeaturesConfiguration);
        Boolean IsVeltalixBenefitsSectionAvailable(CountryFeaturesConfiguration countryFeaturesConfiguration);

        Boolean IsHomeTabAvailable(CountryFeaturesConfiguration countryFeaturesConfiguration);
        Task<Boolean> IsHomePageAvailableAsync(CancellationToken cancellationToken);

        /// <summary>
        /// When throwExceptionOnFail is false a failure does not raise an exception. With
        /// useCacheIfFails, a failed read is tried again from the cached configuration.
        /// </summary>
        Task<CountryFeaturesConfiguration> GetFeaturesConfigurationAsync(CancellationToken cancellationToken, bool throwExceptionOnFail = true, bool useCacheIfFails = false);

        Task<CountryFeaturesConfiguration> GetFeaturesConfigurationAsync(Country country, CancellationToken cancellationToken, bool throwExceptionOnFail = true);

        /// <summary>
        /// Lets the caller pick where the configuration is read from.
        /// </summary>
        Task<CountryFeaturesConfiguration> GetFeaturesConfigurationAsync(ConfigurationSource source, CancellationToken cancellationToken, bool throwExceptionOnFail = true);

        /// <summary>
        /// The first configured payment whose provider is a contactless wallet (Epay or Google
        /// Pay), or null when there is none.
        /// </summary>
        Task<PaymentConfiguration> GetContactlessPaymentConfigurationAsync(CancellationToken cancellationToken);

        Task CleanupAsync(CancellationToken cancellationToken);
    }
}
