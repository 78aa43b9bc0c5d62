/*
 * Supplies the challenge API configuration to API classes built on ApiBase and returns false for
 * ApiBase's authorization-header switch. The configuration is the ChallengeApi section of the
 * country technical configuration, fetched on each call.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Models.Configuration;

namespace DradaDor.Api.Base.Challenge
{
    public abstract class ChallengeApiBase : ApiBase
    {
        #region Protected properties

        /// <summary>
        /// Challenge subclasses answer false to ApiBase's authorization-header setting.
        /// </summary>
        protected override bool ShouldAddAuthorizationHeader => false;
        #endregion

        #region Constructors

        public ChallengeApiBase(
            IChallengeApiClient apiClient,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IUserDeviceInfoProvider userDeviceInfoProvider)
                : base(apiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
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

            // A null configuration throws instead of returning null. A configuration that has no
            // ChallengeApi section still returns null, and no version is checked.
            if (configuration == null)
                throw new ArgumentNullException(nameof(configuration));

            return configuration.ChallengeApi;
        }

        #endregion
    }
}
