/*
 * Wraps startup and shutdown of the EPay wallet SDK as a foreground sub-service. Start initialises
 * the SDK, waits for it, and then registers the configuration-changed receiver. Stop stops the
 * wallet services and unregisters that receiver.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.Services.Payment.Providers.EPay;
using DradaDor.Droid.Services.ForegroundService;

namespace DradaDor.Droid.Services.Payment.EPay
{
    public class EPayForegroundSubService : IForegroundSubService
    {
        private readonly IEPayWalletService _ePayWalletService;
        private readonly IThalesSdkService _thalesSdkService;

        public EPayForegroundSubService(IEPayWalletService ePayWalletService, IThalesSdkService thalesSdkService)
        {
            _ePayWalletService = ePayWalletService;
            _thalesSdkService = thalesSdkService;
        }

        public async Task StartAsync(CancellationToken cancellationToken)
        {
            try
            {
                // If initialisation or registration throws, StopAsync runs and the exception is
                // swallowed, so callers never see a start failure.
                await _ePayWalletService.InitSdkAndWaitAsync(cancellationToken);

                _thalesSdkService.RegisterMgConfigurationChangedReceiver();
            }
            catch
            {
                // An exception thrown by StopAsync here does propagate to the caller.
                await StopAsync(cancellationToken);
            }
        }

        public async Task StopAsync(CancellationToken cancellationToken)
        {
            await _ePayWalletService.StopServicesAsync(cancellationToken);

            _thalesSdkService.UnRegisterMgConfigurationChangedReceiver();
        }
    }
}
