using DradaDor.Base.Commands;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Biometric;
using DradaDor.Core.Services.Payment;
using DradaDor.Core.Services.Security;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Device;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Payment
{
    /// <summary>
    /// Shown when a payment needs a device lock (PIN, pattern or biometrics) that the phone does
    /// not have: the action opens the security settings, and once the phone is secured it goes on
    /// with the payment of the wallet provider the screen was opened for.
    /// </summary>
    public class PaymentMandatoryLockingMethodViewModel : ViewModelBase
    {
        private readonly INavigationService _navigationService;
        private readonly IBiometricService _biometricService;
        private readonly IDeviceSettingService _deviceSettingService;
        private readonly IPaymentManager _paymentManager;
        private readonly IEventTracker _eventTracker;

        private CardDigitizeParameter _cardDigitizeParameter;
        private ContactLessPayment _walletProvider;
        private OneButtonToGoType _oneButtonToGoType = OneButtonToGoType.None;

        public ContactLessPayment WalletProvider
        {
            get => _walletProvider;
            private set => Set(ref _walletProvider, value);
        }

        public OneButtonToGoType OneButtonToGoType
        {
            get => _oneButtonToGoType;
            private set => Set(ref _oneButtonToGoType, value);
        }

        public IAsyncCommand OnActionAsyncCommand { get; }
        public IAsyncCommand CancelAsyncCommand { get; }

        private static string NavigationKey => "PaymentMandatoryLockingMethod";

        public PaymentMandatoryLockingMethodViewModel(ITaskManagerFactory taskManagerFactory,
                                                      ICacheUpdateService cacheUpdateService,
                                                      INavigationService navigationService,
                                                      IBiometricService biometricService,
                                                      IDeviceSettingService deviceSettingService,
                                                      IPaymentManager paymentManager,
                                                      IEventTracker eventTracker,
                                                      IScaManager scaManager)
                : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _biometricService = biometricService;
            _deviceSettingService = deviceSettingService;
            _paymentManager = paymentManager;
            _eventTracker = eventTracker;

            OnActionAsyncCommand = Command.Async(ExecuteOnActionCommandAsync);
            CancelAsyncCommand = Command.Async(ExecuteCancelCommandAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            if (ParameterReader != null)
            {
                _cardDigitizeParameter = await ParameterReader.ReadAsync<CardDigitizeParameter>();
            }

            WalletProvider = _cardDigitizeParameter?.ContactLessPayment ?? ContactLessPayment.None;
            // The button and texts follow the phone's lock: missing (go to settings) or set
            // (continue).
            OneButtonToGoType = _biometricService.IsPhoneSecure()
                ? OneButtonToGoType.LockingSystemAvailable
                : OneButtonToGoType.LockingSystemMissing;

            _eventTracker.Display(_cardDigitizeParameter?.ProductRef, "PaymentMandatoryLockingSecurity");
        }

        private async Task ExecuteOnActionCommandAsync()
        {
            if (!_biometricService.IsPhoneSecure())
            {
                _eventTracker.Click(_cardDigitizeParameter?.ProductRef, "GoToPhoneSettingsClick", "PaymentMandatoryLockingSecurity", "PhoneSettings");
                await _deviceSettingService.NavigateToSettingsAsync(ProviderSettingsStatus.ActionSecuritySettings, CancellationToken.None);
                return;
            }

            // The phone is secured now: the payment goes on where it was stopped, with the same card.
            if (WalletProvider == ContactLessPayment.MerchantEmvQrCode)
            {
                var qrCardParameter = new QrCardParameter(_cardDigitizeParameter?.ProductRef, _cardDigitizeParameter?.CardRef,
                    _cardDigitizeParameter?.CardClass, _cardDigitizeParameter?.CardBrand, null);
                await _navigationService.ReplaceAsync(NavigationKey, "QrCodeReader", qrCardParameter);
                return;
            }

            // A wallet goes on from the card's screen, as when its button was tapped: this screen
            // hands its next screen only a QR code payment's card.
            var card = _cardDigitizeParameter;
            var wallet = await _paymentManager.GetPaymentProviderAsync(WalletProvider, CancellationToken.None);
            await _navigationService.NavigateBackAsync(NavigationKey);
            await wallet.NavigateToPaymentAsync("CardDetails", card?.ProductRef, card?.CardClass, card?.CardRef, CancellationToken.None);
        }

        private Task ExecuteCancelCommandAsync()
        {
            _eventTracker.Click(_cardDigitizeParameter?.ProductRef, "Cancel", "PaymentMandatoryLockingSecurity", "CardDetails");
            return _navigationService.NavigateBackAsync(NavigationKey);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            _cardDigitizeParameter = null;
        }
    }
}
