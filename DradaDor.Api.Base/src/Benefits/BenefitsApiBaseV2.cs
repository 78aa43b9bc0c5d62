/*
 * Pins benefits API wrappers to version 2 of the benefits API. The endpoint settings from the
 * country technical configuration are used only when their declared version matches; otherwise the
 * caller gets null rather than an exception.
 */
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Models.Configuration;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.Base.Benefits
{
    /// <summary>
    /// V2
    /// </summary>
    /// <seealso cref="DradaDor.Api.Base.Benefits.BenefitsApiBase" />
    public abstract class BenefitsApiBaseV2 : BenefitsApiBase
    {
        /// <summary>
        /// GetConfigurationAsync compares this value against the configured BenefitsApi.ApiVersion.
        /// </summary>
        protected override int ApiVersion => 2;

        protected BenefitsApiBaseV2(IBenefitApiClient benefitApiClient, ISecureStorage secureStorage, ICountryTechnicalConfigurationProvider countryConfigurationProvider, ITokenManager tokenManager, IUserDeviceInfoProvider userDeviceInfoProvider) : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
        }

        protected override async Task<ApiConfiguration> GetConfigurationAsync(CancellationToken cancellationToken)
        {
            var configuration = await CountryConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, true).ConfigureAwait(false);

            // Covers both a missing configuration and a configuration without a benefits section.
            if (configuration?.BenefitsApi is null)
            {
                return null;
            }

            // For example, a configured ApiVersion of 1 yields null, while 2 returns the
            // BenefitsApi section.
            return configuration.BenefitsApi.ApiVersion == ApiVersion ? configuration.BenefitsApi : null;
        }
    }
}
