/*
 * Picks the benefits API configuration out of the country technical configuration, gated by a
 * version number. BenefitsApiBase leaves the version abstract, and BenefitsApiBaseV1 fixes it at
 * 1. BenefitsApiBaseV1 returns the BenefitsApi section only when that section declares the same
 * version, so its subclasses get null rather than a section meant for another version.
 */
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Models.Configuration;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.Base.Benefits
{
    public abstract class BenefitsApiBase : ApiBase
    {
        #region Protected properties

        /// <summary>
        /// The version a subclass supports; BenefitsApiBaseV1 compares it with
        /// BenefitsApi.ApiVersion in GetConfigurationAsync.
        /// </summary>
        protected abstract int ApiVersion { get; }

        #endregion

        #region Constructors

        protected BenefitsApiBase(
            IBenefitApiClient benefitApiClient,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IUserDeviceInfoProvider userDeviceInfoProvider)
                : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {

        }

        #endregion
    }

    public abstract class BenefitsApiBaseV1 : BenefitsApiBase
    {
        #region Protected properties

        protected override int ApiVersion => 1;

        #endregion

        #region Constructors

        protected BenefitsApiBaseV1(
            IBenefitApiClient benefitApiClient,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IUserDeviceInfoProvider userDeviceInfoProvider)
                : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {

        }

        #endregion

        #region Protected methods

        protected override async Task<ApiConfiguration> GetConfigurationAsync(
            CancellationToken cancellationToken)
        {
            var configuration = await CountryConfigurationProvider
                .GetTechnicalConfigurationAsync(cancellationToken, true)
                .ConfigureAwait(false);

            // A missing configuration or a missing benefits section gives null here, where the
            // challenge and merchant bases throw on a null configuration.
            if (configuration?.BenefitsApi == null)
                return null;

            // Only an exact match returns the section: a configured ApiVersion of 2 against this
            // base's 1 gives null.
            return configuration.BenefitsApi.ApiVersion == ApiVersion ? configuration.BenefitsApi : null;
        }

        #endregion
    }
}
