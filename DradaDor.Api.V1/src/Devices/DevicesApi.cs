/*
 * Sends the unlock action for the signed-in user's device to the benefits API. Unlike the V1 base
 * class used by the other API classes here, this class pins ApiVersion to 1. It also overrides
 * GetConfigurationAsync so that only a benefits API configuration declaring that version is
 * returned. UnblockTheAppAsync reads the user name, adapts the model to a DTO, builds the URI and
 * times a JSON POST.
 */
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.V1.Adapters;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Api.V1.Devices
{
    public class DevicesApi : BenefitsApiBase, IDevicesApi
    {
        private const string UnlockTheAppPathFormat = "{0}/users/{1}/devices/actions/unlock";
        private readonly IEventTracker _eventTracker;

        protected override int ApiVersion => 1;

        public DevicesApi(
            IBenefitApiClient benefitApiClient,
            ISecureStorage secureStorage,
            ICountryTechnicalConfigurationProvider countryConfigurationProvider,
            ITokenManager tokenManager,
            IUserDeviceInfoProvider userDeviceInfoProvider,
            IEventTracker eventTracker)
            : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
        }

        protected override string ApiKind => "devices";

        protected override async Task<ApiConfiguration> GetConfigurationAsync(CancellationToken cancellationToken)
        {
            var configuration = await CountryConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, true).ConfigureAwait(false);
            // Returns null when the technical configuration or its BenefitsApi section is missing.
            if (configuration?.BenefitsApi == null) return null;
            // A section declaring ApiVersion 2, for example, yields null instead of being used
            // with version-1 paths.
            return configuration.BenefitsApi.ApiVersion == ApiVersion ? configuration.BenefitsApi : null;
        }

        //API V1 - POST /devices/actions/unlock
        public async Task UnblockTheAppAsync(UnblockTheApp unblockTheApp, CancellationToken cancellationToken)
        {
            var userName = await GetUserNameAsync().ConfigureAwait(false);

            var dto = new UnblockTheAppAdapter().Adapt(unblockTheApp);

            // A null user name is replaced by an empty string, so for a base B the path becomes
            // B/users//devices/actions/unlock.
            var uri = await ComputeUriAsync(UnlockTheAppPathFormat, userName ?? "", cancellationToken).ConfigureAwait(false);

            using (new DisposableStopwatch(d => _eventTracker.Api("UnlockTheApp", (long)d.TotalMilliseconds)))
                await PostJsonAsync(uri, dto, "unlock-the-app", cancellationToken).ConfigureAwait(false);
        }

        private async Task<string> ComputeUriAsync(string path, string username, CancellationToken cancellationToken)
        {
            var beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            var uri = string.Format(path, beneficiaryUri, username);
            return uri;
        }

    }
}
