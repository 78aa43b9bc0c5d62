/*
 * Registers a new device for the current user. AddDeviceAsync reads the user name and builds the
 * devices URI from the base URI. It then maps the source enum to its wire string and POSTs the
 * name and type as JSON while timing the call. The response's Data payload goes through
 * AddDeviceAdapter, so a missing response or payload comes back as null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.V2.Adapters;
using DradaDor.Api.V2.Dtos;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models.Devices;
using DradaDor.Models.Enums.Device;

namespace DradaDor.Api.V2.Devices
{
    public class DevicesApi : BenefitsApiBaseV1, IDevicesApi
    {
        private const string AddDevicePathFormat = "{0}/users/{1}/devices";
        private readonly IEventTracker _eventTracker;

        protected override string ApiKind => ApiKindHelper.Devices;

        public DevicesApi(IBenefitApiClient benefitApiClient,
                          ISecureStorage secureStorage,
                          ICountryTechnicalConfigurationProvider countryConfigurationProvider,
                          ITokenManager tokenManager,
                          IEventTracker eventTracker,
                          IUserDeviceInfoProvider userDeviceInfoProvider)
            : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
            _eventTracker = eventTracker;
        }

        /// <summary>
        /// Web maps to web and Mobile to mobile. Any other value throws
        /// ArgumentOutOfRangeException, after the user name and URI have been fetched but before
        /// the POST is sent.
        /// </summary>
        private string AddDeviceSourceToString(AddDeviceSource source)
        {
            switch (source)
            {
                case AddDeviceSource.Web:
                    return "web";

                case AddDeviceSource.Mobile:
                    return "mobile";

                default:
                    throw new ArgumentOutOfRangeException(nameof(source), source, "This type is not supported");
            }
        }

        public async Task<AddDevice> AddDeviceAsync(string deviceName, AddDeviceSource source, CancellationToken cancellationToken)
        {
            var userName = await GetUserNameAsync().ConfigureAwait(false);

            var uri = await ComputeUriAsync(AddDevicePathFormat, userName, cancellationToken).ConfigureAwait(false);

            var requestAddDeviceDto = new RequestAddDeviceDto
            {
                Type = AddDeviceSourceToString(source),
                Name = deviceName
            };

            ResponseDto<AddDeviceDto> response;

            // The elapsed milliseconds of the POST alone are reported under AddDevice.
            using (new DisposableStopwatch(duration => _eventTracker.Api("AddDevice", (long)duration.TotalMilliseconds)))
            {
                response = await PostJsonAsync<ResponseDto<AddDeviceDto>>(
                    uri,
                    requestAddDeviceDto,
                    "add-device",
                    cancellationToken).ConfigureAwait(false);
            }

            return new AddDeviceAdapter().Adapt(response?.Data);
        }

        private async Task<string> ComputeUriAsync(string path, string username, CancellationToken cancellationToken)
        {
            var beneficiaryUri = await GetUriAsync(cancellationToken).ConfigureAwait(false);
            // With base B and user name u1, the format gives B/users/u1/devices. The user name is
            // inserted as it is.
            var uri = string.Format(path, beneficiaryUri, username);

            return uri;
        }
    }
}
