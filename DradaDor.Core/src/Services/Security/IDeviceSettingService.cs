/*
 * Declares navigation to device settings, chosen by the given ProviderSettingsStatus, as a
 * cancellable asynchronous call.
 */
using DradaDor.Models.Enums.Device;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Security
{
    public interface IDeviceSettingService
    {
        Task NavigateToSettingsAsync(ProviderSettingsStatus providerSettingsStatus, CancellationToken cancellationToken);
    }
}
