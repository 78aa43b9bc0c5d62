/*
 * Supplies the merchant EMV API configuration to API classes built on ApiBase, taking the
 * MerchantEmvApi section from the country technical configuration. Its constructor takes an
 * IBenefitApiClient, so merchant requests use the same client type as the benefits bases.
 */
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Models.Configuration;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Api.Base.MerchantEmv
{
    public abstract class MerchantApiBase : ApiBase
    {
        #region Constructors

        protected MerchantApiBase(
            IBenefitApiClient benefitApiClient,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IUserDeviceInfoProvider userDeviceInfoProvider)
            : base(
                benefitApiClient,
                secureStorage,
                countryConfigurationProvider,
                tokenManager,
                userDeviceInfoProvider)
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

            // As in the challenge base and unlike the benefits base, a null configuration throws
            // here. A configuration that has no MerchantEmvApi section still yields null, and no
            // version check is made.
            if (configuration == null)
                throw new ArgumentNullException(nameof(configuration));

            return configuration.MerchantEmvApi;
        }

        #endregion
    }
}
