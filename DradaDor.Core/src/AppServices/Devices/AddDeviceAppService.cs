/*
 * Adds a device through IDeviceService with the name literal and the Settings source fixed in
 * RunAsync. The class exposes no properties, so callers cannot vary either value.
 */
using DradaDor.Base.AppService;
using DradaDor.Core.Services.Devices;
using DradaDor.Models.Devices;
using DradaDor.Models.Enums.Device;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Devices
{
    public class AddDeviceAppService : AppServiceBase<AddDevice>, IAddDeviceAppService
    {
        private readonly IDeviceService _deviceService;

        /// <summary>
        /// Unlike the read services, this one sets IsReusable to false and a cache timeout of 0,
        /// and allows parallel execution.
        /// </summary>
        protected override bool SingleJobExecution => false;
        protected override int CacheTimeoutSeconds => 0;
        public override bool IsReusable => false;
        protected override bool AllowParallelExecution => true;

        public AddDeviceAppService(IDeviceService deviceService)
        {
            _deviceService = deviceService;
        }

        protected override Task<AddDevice> RunAsync(CancellationToken cancellationToken)
        {
            var deviceName = "deviceName";
            var source = AddDeviceSource.Settings;

            return _deviceService.AddDeviceAsync(deviceName, source, cancellationToken);
        }
    }
}
