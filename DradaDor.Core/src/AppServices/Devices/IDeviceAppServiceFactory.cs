/*
 * Declares no members, and DeviceAppServiceFactory implements it.
 */
using DradaDor.Base.AppService;
using DradaDor.Models.Devices;

namespace DradaDor.Core.AppServices.Devices
{
    public interface IDeviceAppServiceFactory
    {
    }
}
