/*
 * Adds a device by name and source, returning the AddDevice result.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Devices;
using DradaDor.Models.Enums.Device;

namespace DradaDor.Core.Services.Devices
{
    public interface IDeviceService
    {
        Task<AddDevice> AddDeviceAsync(string deviceName, AddDeviceSource source, CancellationToken cancellationToken);
    }
}
