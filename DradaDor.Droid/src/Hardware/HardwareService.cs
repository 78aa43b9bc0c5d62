using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Content.PM;
using Android.Nfc;
using DradaDor.Core.Services.Hardware;
using Plugin.CurrentActivity;
using Xamarin.Essentials;

namespace DradaDor.Droid.Hardware
{
    /// <summary>
    /// Device facts and the flashlight, read from the Android system services.
    /// </summary>
    public class HardwareService : IHardwareService
    {
        /// <summary>
        /// The name the user gave the device, else its manufacturer and model.
        /// </summary>
        public string GetDeviceName()
        {
            return string.IsNullOrWhiteSpace(DeviceInfo.Name)
                ? $"{DeviceInfo.Manufacturer} {DeviceInfo.Model}"
                : DeviceInfo.Name;
        }

        public bool IsNFCEnabled()
        {
            return NfcAdapter.GetDefaultAdapter(CrossCurrentActivity.Current.AppContext)?.IsEnabled == true;
        }

        public bool IsCameraPresent()
        {
            return CrossCurrentActivity.Current.AppContext?.PackageManager?.HasSystemFeature(PackageManager.FeatureCameraAny) == true;
        }

        /// <summary>
        /// A device without a flashlight, or whose flashlight cannot be reached, reports
        /// NotAvailable.
        /// </summary>
        public async Task<FlashlightState> SetFlashlightStateAsync(bool turnOn, CancellationToken cancellationToken)
        {
            try
            {
                if (turnOn)
                {
                    await Flashlight.TurnOnAsync().ConfigureAwait(false);
                    return FlashlightState.TurnedOn;
                }

                await Flashlight.TurnOffAsync().ConfigureAwait(false);
                return FlashlightState.TurnedOff;
            }
            catch (FeatureNotSupportedException)
            {
                return FlashlightState.NotAvailable;
            }
            catch (PermissionException)
            {
                return FlashlightState.NotAvailable;
            }
        }
    }
}
