using DradaDor.Base.AppService;
using DradaDor.Models.Devices;

namespace DradaDor.Core.AppServices.Devices
{
    /// <summary>
    /// Registers the device with the backend.
    /// </summary>
    public interface IAddDeviceAppService : IAppServiceBase<AddDevice>
    {
    }
}
