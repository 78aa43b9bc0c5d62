/*
 * Drives a screen that asks the user to make this app the default payment service. StartAsync
 * reads a CardDigitizeParameter and then asks the EPay controller whether the app is already the
 * default. That answer chooses the description and whether the phone-settings button is enabled.
 * Reload repeats only the check, not the parameter read. Continue replaces this screen with
 * "VeltalixPay" and passes the card parameter along, while Cancel dismisses the modal back to
 * "CardDetails".
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Payment.Providers;
using DradaDor.Core.Services.Payment.Providers.EPay;
using DradaDor.Core.Services.Security;
using DradaDor.Localization;
using DradaDor.Models.Enums.Device;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.Payment
{
    public class VeltalixPayDefaultPaymentMethodViewModel : ViewModelBase
    {
        private readonly IEPayController _ePayController;
        private readonly INavigationService _navigationService;
        private readonly IDeviceSettingService _deviceSettingService;
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// May stay null when no ParameterReader is available, which is why each use goes through
        /// ?.ProductRef.
        /// </summary>
        private CardDigitizeParameter _cardDigitizeParameter;
        private bool _isSettingButtonEnabled;
        private string _description;

        public IAsyncCommand CancelAsyncCommand { get; }

        public IAsyncCommand ContinueAsyncCommand { get; }

        public IAsyncCommand NavigateToSettingsAsyncCommand { get; }

        public bool IsSettingButtonEnabled
        {
            get => _isSettingButtonEnabled;
            set => Set(ref _isSettingButtonEnabled, value);
        }

        public string Description
        {
            get => _description;
            set => Set(ref _description, value);
        }

        /// <summary>
        /// Used by both DismissModalAsync and ReplaceAsync to name this screen in navigation.
        /// </summary>
        private static string NavigationKey => "VeltalixPayDefaultMethodPayment";

        public VeltalixPayDefaultPaymentMethodViewModel(ITaskManagerFactory taskManagerFactory,
                                                       ICacheUpdateService cacheUpdateService,
                                                       IEPayController ePayController,
                                                       INavigationService navigationService,
                                                       IDeviceSettingService deviceSettingService,
                                                       IEventTracker eventTracker,
                                                       IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _ePayController = ePayController;
            _navigationService = navigationService;
            _deviceSettingService = deviceSettingService;
            _eventTracker = eventTracker;

            CancelAsyncCommand = Command.Async(ExecuteCancelAsync);
            ContinueAsyncCommand = Command.Async(ExecuteContinueAsync);
            NavigateToSettingsAsyncCommand = Command.Async(ExecuteNavigateToSettingsAsync);
        }

        private Task ExecuteNavigateToSettingsAsync()
        {
            _eventTracker.Click(_cardDigitizeParameter?.ProductRef, "GoToPhoneSettingsClick", "VeltalixPaySetAsDefaultPayment", "PhoneSettings");
            // Opens the NFC settings page; CancellationToken.None means leaving the screen does
            // not cancel the navigation.
            return _deviceSettingService.NavigateToSettingsAsync(ProviderSettingsStatus.NfcSettings, CancellationToken.None);
        }

        private Task ExecuteCancelAsync()
        {
            _eventTracker.Click(_cardDigitizeParameter?.ProductRef, "Cancel", "VeltalixPaySetAsDefaultPayment", "CardDetails");
            return _navigationService.DismissModalAsync(NavigationKey, "CardDetails");
        }

        private Task ExecuteContinueAsync()
        {
            _eventTracker.Click(_cardDigitizeParameter?.ProductRef, "Continue", "VeltalixPaySetAsDefaultPayment", "VeltalixPayPresentationScreen");
            // The parameter is passed on as it is, so it is null when none was read at start.
            return _navigationService.ReplaceAsync(NavigationKey, "VeltalixPay", _cardDigitizeParameter);
        }

        /// <summary>
        /// Only the default-service check is repeated, so the description and button can change
        /// when the answer changes; the card parameter is not read again.
        /// </summary>
        protected override Task ExecuteReloadAsync(CancellationToken cancellationToken)
        {
            return SetScreenViewAccordingToPaymentServiceAsync(cancellationToken);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // The parameters are read first so the display event logged by the status check can
            // include the ProductRef.
            await GetParametersAsync();
            await SetScreenViewAccordingToPaymentServiceAsync(cancellationToken);
        }

        private async Task GetParametersAsync()
        {
            if (ParameterReader != null)
            {
                _cardDigitizeParameter = await ParameterReader.ReadAsync<CardDigitizeParameter>();
            }
        }

        private async Task SetScreenViewAccordingToPaymentServiceAsync(CancellationToken cancellationToken)
        {
            var isDefaultService = await _ePayController.IsDefaultPaymentServiceAsync(cancellationToken);
            if (isDefaultService)
            {
                Description = Strings.VeltalixPay_Default_Payement_Message_After_Change;
            }
            else
            {
                Description = Strings.VeltalixPay_Default_Payement_Message;
            }
            // The settings button is enabled only while the app is not the default payment
            // service, for example false when isDefaultService is true.
            IsSettingButtonEnabled = !isDefaultService;
            _eventTracker.Display(_cardDigitizeParameter?.ProductRef, "VeltalixPaySetAsDefaultPayment", new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("EPay - Default payment service", isDefaultService.ToString())
            });
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // Clearing the parameter means a later StartAsync has to read it again.
            _cardDigitizeParameter = null;
        }
    }
}
