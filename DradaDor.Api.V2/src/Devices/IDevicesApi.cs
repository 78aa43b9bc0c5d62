/*
 * Contract for registering a device by name and source, which returns the binding code sent back
 * by the server.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Devices;
using DradaDor.Models.Enums.Device;

namespace DradaDor.Api.V2.Devices
{
    public interface IDevicesApi
    {
        Task<AddDevice> AddDeviceAsync(string deviceName, AddDeviceSource source, CancellationToken cancellationToken);
    }
}
