/*
 * Wraps the devices API client from the base benefits namespace, keeping it in a field for the
 * class's use.
 */
using DradaDor.Api.Base.Benefits;
using DradaDor.Models.Devices;

namespace DradaDor.Core.Services.Devices
{
    public class DevicesService : IDevicesService
    {
        private readonly IDevicesApi _devicesApi;

        public DevicesService(IDevicesApi devicesApi)
        {
            _devicesApi = devicesApi;
        }
    }
}
