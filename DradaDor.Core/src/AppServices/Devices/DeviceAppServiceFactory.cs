/*
 * Adds nothing to AppServiceFactoryBase, and implements an interface that declares no members.
 */
using DradaDor.Base.AppService;

namespace DradaDor.Core.AppServices.Devices
{
    public class DeviceAppServiceFactory : AppServiceFactoryBase, IDeviceAppServiceFactory
    {
    }
}
