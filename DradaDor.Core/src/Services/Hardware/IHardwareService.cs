using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Hardware
{
    /// <summary>
    /// NotAvailable means the device has no usable flashlight.
    /// </summary>
    public enum FlashlightState
    {
        NotAvailable,
        TurnedOn,
        TurnedOff,
        NotSupported,

        // The QR code reader page's name for the flashlight turned on.
        On = TurnedOn
    }

    public interface IHardwareService
    {
        string GetDeviceName();

        /// <summary>
        /// NFC on, rather than merely present.
        /// </summary>
        bool IsNFCEnabled();

        bool IsCameraPresent();

        /// <summary>
        /// Returns the state reached, which may be NotAvailable.
        /// </summary>
        Task<FlashlightState> SetFlashlightStateAsync(bool turnOn, CancellationToken cancellationToken);
    }
}
