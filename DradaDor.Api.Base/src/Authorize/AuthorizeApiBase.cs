/*
 * Base for API wrappers that always send an authorization header and read their endpoint settings
 * from the challenge section of the country technical configuration. If no configuration is
 * available, it fails with a ConfigurationException.
 */
using DradaDor.Base.Configuration.Exceptions;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Models.Configuration;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.Base.Authorize
{
    /// <summary>
    /// Authorize Api Base
    /// </summary>
    /// <seealso cref="DradaDor.Api.Base.ApiBase" />
    public abstract class AuthorizeApiBase : ApiBase
    {
        /// <summary>
        /// Turns on the authorization header for every request made through this base.
        /// </summary>
        protected override bool ShouldAddAuthorizationHeader => true;
        protected AuthorizeApiBase(IAuthorizeApiClient apiClient, ISecureStorage secureStorage, ICountryTechnicalConfigurationProvider countryConfigurationProvider, ITokenManager tokenManager, IUserDeviceInfoProvider userDeviceInfoProvider) : base(apiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
        }

        protected override async Task<ApiConfiguration> GetConfigurationAsync(CancellationToken cancellationToken)
        {
            var configuration = await CountryConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, true).ConfigureAwait(false);

            // A missing configuration is an error here, whereas the benefits base returns null
            // instead. The ChallengeApi section itself is returned without a null check.
            if (configuration is null)
            {
                throw new ConfigurationException("Invalid configuration to call api", null);
            }

            return configuration.ChallengeApi;
        }
    }
}
