/*
 * Registers a device under a given name and source by passing the call straight to the versioned
 * devices API, with no caching, checks or change to the result.
 */
using DradaDor.Models.Devices;
using DradaDor.Models.Enums.Device;
using DradaDor.Api.V2.Devices;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Devices
{
    public class DeviceService : IDeviceService
    {
        private readonly IDevicesApi _devicesApi;

        public DeviceService(IDevicesApi devicesApi)
        {
            _devicesApi = devicesApi;
        }

        public Task<AddDevice> AddDeviceAsync(string deviceName, AddDeviceSource source, CancellationToken cancellationToken) =>
            _devicesApi.AddDeviceAsync(deviceName, source, cancellationToken);
    }
}
