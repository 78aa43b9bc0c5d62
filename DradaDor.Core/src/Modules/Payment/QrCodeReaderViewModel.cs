/*
 * Drives a camera screen that scans merchant EMV QR codes for a card payment. On start it reads
 * the card parameter and the QR-pay payment configuration, which decides whether the flashlight is
 * offered; when the view is shown it checks camera permission, asking for it if undecided and
 * reacting again when the permission service raises its change event. Each scanned string is
 * checked by the parser: a valid one stops the camera and navigates to the payment transaction
 * with the card details and raw code, while invalid ones show a toast and are logged at a
 * throttled rate. The view supplies reverse commands that the view model calls back into to start
 * or stop the camera, show toasts and switch the flashlight.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Hardware;
using DradaDor.Core.Services.Payment.Providers.QrCodePay;
using DradaDor.Core.Services.Permission;
using DradaDor.Localization;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Authorization;
using DradaDor.Models.Navigation;

namespace DradaDor.Core.Modules.Payment
{
    public class QrCodeReaderViewModel : ViewModelBase
    {

        private const string Tag = "QrPay - QrCodeReaderViewModel";
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly IPermissionService _permissionService;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly IHardwareService _hardwareService;
        private readonly IEmvQrCodeParser _emvQrCodeParser;
        private readonly IDialogService _dialogService;

        /// <summary>
        /// Time of the last logged QR error; it starts at DateTime's default so the first failure
        /// is always logged, and Cleanup resets it to the current time.
        /// </summary>
        private DateTime _lastTimeBarCodeDetected;
        /// <summary>
        /// Minimum gap in milliseconds between two logged QR errors.
        /// </summary>
        private const int TimeMillisecondsUntilNextQrCodeErrorTrack = 1500;

        /// <summary>
        /// Written directly in StartAsync and Cleanup, bypassing the property's Set; the other
        /// paths go through the property.
        /// </summary>
        private FlashlightState _flashlightState;
        public FlashlightState FlashlightState
        {
            get { return _flashlightState; }
            set { Set(ref _flashlightState, value, nameof(FlashlightState)); }
        }

        /// <summary>
        /// Card chosen before this screen, read in StartAsync; its fields, or nulls if none was
        /// read, are copied into the QR payment parameter.
        /// </summary>
        private CardParameterBase _parameter;

        private readonly IAsyncCommand _trackVisionLibraryNotYetAvailableAsyncCommand;
        private readonly IAsyncCommand _viewDisappearAsyncCommand;

        private static string NavigationKey => "QrCodeReader";
        public IAsyncCommand CancelAsyncCommand { get; }

        public IAsyncCommand<string> BarCodeDetectedAsyncCommand { get; }

        public IAsyncCommand ViewShownAsyncCommand { get; }

        public IAsyncCommand ChangeFlashlightStateAsyncCommand { get; }

        /// <summary>
        /// Reverse commands are assigned by the view and only readable here; each lets the view
        /// model call back into the view.
        /// </summary>
        public IReverseAsyncCommand<bool> CameraPermissionAuthorisedReverseAsyncCommand { private get; set; }

        public IReverseAsyncCommand<string> ToastMessageReverseAsyncCommand { private get; set; }

        public IReverseAsyncCommand StopCameraReverseAsyncCommand { private get; set; }

        public IReverseAsyncCommand<bool> FlashlightStateChangeReverseAsyncCommand { private get; set; }
        public QrCodeReaderViewModel(ITaskManagerFactory taskManagerFactory,
                                     ICacheUpdateService cacheUpdateService,
                                     IScaManager scaManager,
                                     IEventTracker eventTracker,
                                     INavigationService navigationService,
                                     IPermissionService permissionService,
                                     ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
                                     IHardwareService hardwareService,
                                     IEmvQrCodeParser emvQrCodeParser,
                                     IDialogService dialogService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _permissionService = permissionService;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _hardwareService = hardwareService;
            _emvQrCodeParser = emvQrCodeParser;
            _dialogService = dialogService;
            _trackVisionLibraryNotYetAvailableAsyncCommand = Command.Async(ExecuteTrackVisionLibraryNotYetAvailableCommandAsync);
            _viewDisappearAsyncCommand = Command.Async(ExecuteViewDisappearAsync);
            CancelAsyncCommand = Command.Async(ExecuteCancelCommandAsync);
            BarCodeDetectedAsyncCommand = Command<string>.Async(ExecuteBarCodeDetectedCommandAsync);
            ViewShownAsyncCommand = Command.Async(ExecuteViewShownAsync);
            ChangeFlashlightStateAsyncCommand = Command.Async(ExecuteChangeFlashlightStateAsync);
        }


        private Task ExecuteTrackVisionLibraryNotYetAvailableCommandAsync()
        {
            _eventTracker.Information("Downloading Vision Library");
            return Task.CompletedTask;
        }

        private Task ExecuteCancelCommandAsync()
        {
            _eventTracker.Click("Cancel", NavigationKey, "CardDetails");
            // Closes the modal and returns to card details; also reached when the user confirms
            // the camera-denied dialog.
            return _navigationService.DismissModalAsync(NavigationKey, "CardDetails");
        }

        private Task ExecuteBarCodeDetectedCommandAsync(string barCodeScanned)
        {
            return TaskManager.ExecuteWithCancellationToken(ct => ExecuteBarCodeDetectedAsync(barCodeScanned, ct));
        }

        private async Task ExecuteBarCodeDetectedAsync(string barCodeScanned, CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(Tag, $"BarcodeDetected: '{barCodeScanned}'");

            try
            {
                // Used only as a check here; its result is discarded and the raw scanned string is
                // what gets forwarded.
                _emvQrCodeParser.Parse(barCodeScanned);

                // Stop Camera!!! To stop the ongoing actions we need to call this command; do not remove it!
                if (StopCameraReverseAsyncCommand != null)
                {
                    await StopCameraReverseAsyncCommand.ExecuteAsync();
                }
                // Checked after the camera stops, so a scan whose operation was cancelled
                // meanwhile does not navigate.
                cancellationToken.ThrowIfCancellationRequested();

                QrCardParameter qrCardParameter = new QrCardParameter(_parameter?.ProductReference, _parameter?.CardReference, _parameter?.CardClass, _parameter?.CardBrand,
                                                barCodeScanned);
                await _navigationService.NavigateToAsync(NavigationKey, "MerchantEmvQrCodePaymentTransaction", qrCardParameter);
            }

            catch (FormatException exception)
            {
                // Only the diagnostic is throttled here; the toast is shown for every failed scan.
                // E.g. failures 1000 and 2000 ms after a logged one: only the 2000 ms one is
                // logged, because the gap is measured from the last logged failure, not the last
                // failure.
                DateTime now = DateTime.UtcNow;

                // Avoid sending multiple exceptions when the camera detects a barcode, because every failed detection
                // trigger a FormatException. We want to send one error per QR detected.
                if ((now - _lastTimeBarCodeDetected).TotalMilliseconds > TimeMillisecondsUntilNextQrCodeErrorTrack)
                {
                    _lastTimeBarCodeDetected = now;
                    _eventTracker.Diagnostic(Tag, exception.Message);
                }
                await ToastMessageReverseAsyncCommand.ExecuteAsync(Strings.QrCode_Error_Popin_Description);
            }
            catch (QrCodeTypeException exception)
            {
                // Unlike the format case, both the error handling and the toast fall inside the
                // 1500 ms throttle, so a repeated wrong-type code within that gap gets no response
                // at all.
                DateTime now = DateTime.UtcNow;

                if ((now - _lastTimeBarCodeDetected).TotalMilliseconds > TimeMillisecondsUntilNextQrCodeErrorTrack)
                {
                    _lastTimeBarCodeDetected = now;
                    await ErrorHandler.HandleInternalErrorAsync(exception, cancellationToken);
                    await ToastMessageReverseAsyncCommand.ExecuteAsync(Strings.QrCode_Error_Popin_Description);
                }
            }
        }

        private async Task ExecuteViewShownAsync()
        {
            // When the status is undecided a request is started and the next call does nothing;
            // the outcome arrives later through CameraServiceOnAuthorizationChanged.
            AuthorizationStatus authorizationStatus = await CheckCameraPermissionAndAskIfNotDeterminedAsync();
            await ExecuteActionOnCameraStatusAsync(authorizationStatus, false);
        }

        private Task ExecuteViewDisappearAsync()
        {
            // A supported flashlight is reset to off in the bound state when the view goes away;
            // NotSupported is kept as is.
            if (FlashlightState != FlashlightState.NotSupported)
            {
                FlashlightState = FlashlightState.TurnedOff;
            }

            return Task.CompletedTask;
        }

        private async Task ExecuteChangeFlashlightStateAsync()
        {
            // The click is tracked even when the flashlight is not supported and nothing else
            // happens.
            _eventTracker.Click("MerchantEmvQrCodeFlashlightClicked", "QrCodeReader", NavigationKey);
            if (FlashlightState == FlashlightState.NotSupported)
            {
                return;
            }
            // Asks the hardware to turn on when the current state is not TurnedOn; the returned
            // state is not used, and the property is flipped afterwards instead. E.g. from
            // TurnedOff: the hardware gets true, the view gets true, and the state becomes
            // TurnedOn.
            await TaskManager.ExecuteWithCancellationToken<FlashlightState>(ct => _hardwareService.SetFlashlightStateAsync(_flashlightState != FlashlightState.TurnedOn, ct));
            if (FlashlightStateChangeReverseAsyncCommand != null)
            {
                await FlashlightStateChangeReverseAsyncCommand.ExecuteAsync(FlashlightState == FlashlightState.TurnedOff);
            }
            FlashlightState = FlashlightState == FlashlightState.TurnedOff ? FlashlightState.TurnedOn : FlashlightState.TurnedOff;
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            if (ParameterReader != null)
            {
                await ReadParameterAsync();
            }

            var paymentConfiguration = await GetPaymentConfigurationAsync(cancellationToken);

            // A QR-pay configuration whose IsFlashlightEnabled is not false offers the flashlight,
            // starting off; no such configuration, or false, gives NotSupported.
            _flashlightState = paymentConfiguration != null && paymentConfiguration.IsFlashlightEnabled != false ? FlashlightState.TurnedOff : FlashlightState.NotSupported;

            _eventTracker.Display(_parameter?.ProductReference, "MerchantEmvQrCodeReader");
        }

        private async Task<Models.Configuration.PaymentConfiguration> GetPaymentConfigurationAsync(CancellationToken cancellationToken)
        {
            var countryFeaturesConfiguration = await _countryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);
            // Returns the first payment entry whose provider is Qrpay, or null when the
            // configuration, its Cards, its Payments or any matching entry is missing.
            var paymentConfigurations = countryFeaturesConfiguration?.Cards?.Payments;

            if (paymentConfigurations == null)
            {
                return null;
            }

            foreach (var paymentConfiguration in paymentConfigurations)
            {
                if (paymentConfiguration.Provider == ContactLessPayment.Qrpay)
                {
                    return paymentConfiguration;
                }
            }
            return null;
        }

        private async Task ExecuteActionOnCameraStatusAsync(AuthorizationStatus authorizationStatus, bool onRequestPermissionsResult)
        {
            switch (authorizationStatus)
            {
                // Nothing to do yet; the permission request made in
                // CheckCameraPermissionAndAskIfNotDeterminedAsync reports back through the change
                // event.
                case AuthorizationStatus.NotDetermined:
                    return;

                case AuthorizationStatus.Denied:
                    if (_dialogService != null)
                    {
                        // Only a true result from the dialog dismisses the screen through
                        // CancelAsyncCommand; otherwise the reader stays open.
                        if (await _dialogService.ShowAsync(
                         Strings.Payment_Permission_Required,
                         Strings.Payment_Allow_Camera_Access,
                         string.Empty,
                         Strings.Common_PopIn_Ok,
                         false,
                         CancellationToken.None))
                        {
                            await CancelAsyncCommand.ExecuteAsync();
                        }
                    }
                    break;

                case AuthorizationStatus.Authorized:
                    // The flag tells the view whether this follows a fresh permission answer (true
                    // from the change event) or an already granted one (false when the view is
                    // shown).
                    await CameraPermissionAuthorisedReverseAsyncCommand.ExecuteAsync(onRequestPermissionsResult);
                    break;

                default:
                    // Any other status throws; on the change-event path that task runs
                    // fire-and-forget with ErrorHandler passed alongside.
                    throw new ArgumentOutOfRangeException();
            }
        }

        private async Task ReadParameterAsync()
        {
            if (ParameterReader == null)
            {
                return;
            }

            var parameter = await ParameterReader.ReadAsync<CardParameterBase>();
            // A null result keeps any previously read parameter.
            if (parameter != null)
            {
                _parameter = parameter;
            }
        }

        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();
            // Added after the base subscriptions and removed before the base ones are torn down,
            // so the two methods mirror each other.
            _permissionService.AuthorizationChanged += CameraServiceOnAuthorizationChanged;
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            _permissionService.AuthorizationChanged -= CameraServiceOnAuthorizationChanged;
            base.UnsubscribeFromServiceEvents();
        }

        private async Task<AuthorizationStatus> CheckCameraPermissionAndAskIfNotDeterminedAsync()
        {
            AuthorizationStatus authorizationStatus = await _permissionService.GetAuthorizationStatusAsync(DradaDor.Models.Enums.Authorization.AuthorizationCode.Camera);

            if (authorizationStatus == AuthorizationStatus.NotDetermined)
            {
                // Starts the system request without waiting for its answer; the status returned
                // below is still NotDetermined.
                _permissionService.RequestAuthorization(DradaDor.Models.Enums.Authorization.AuthorizationCode.Camera);
            }

            return authorizationStatus;
        }

        public async Task<bool> IsCameraPermissionAllowedAsync()
        {
            AuthorizationStatus status = await _permissionService.GetAuthorizationStatusAsync(DradaDor.Models.Enums.Authorization.AuthorizationCode.Camera);
            // True only for Authorized; Denied and NotDetermined both give false.
            return status == AuthorizationStatus.Authorized;
        }

        private void CameraServiceOnAuthorizationChanged(object sender, Models.Permission.AuthorizationType authorization)
        {
            // A null authorization also returns here, since the null-conditional yields null,
            // which is not Camera.
            if (authorization?.AuthorizationCode != DradaDor.Models.Enums.Authorization.AuthorizationCode.Camera)
            {
                return;
            }

            TrackCameraAuthorizationChanged(authorization.AuthorizationStatus);

            // The event handler is synchronous, so the async reaction is started without awaiting
            // it; true marks it as a permission result.
            TaskUtilities.FireAndForgetSafeAsync(ExecuteActionOnCameraStatusAsync(authorization.AuthorizationStatus, true), ErrorHandler);
        }

        protected override Task ExecuteReloadAsync(CancellationToken cancellationToken)
        {
            // Reloading asks the view to restart the camera as if permission were already granted.
            return CameraPermissionAuthorisedReverseAsyncCommand?.ExecuteAsync(false);
        }

        private void TrackCameraAuthorizationChanged(AuthorizationStatus authorizationStatus)
        {
            // Event names are sent as they stand; unrecognized statuses go to UnknownData instead
            // of a click.
            switch (authorizationStatus)
            {
                case AuthorizationStatus.NotDetermined:
                    _eventTracker.Click("NotDeterminedGeolocationPermission", "QrCodeReader", "QrCodeReader");
                    return;

                case AuthorizationStatus.Denied:
                    _eventTracker.Click("DenyCameraPermission", "QrCodeReader", "QrCodeReader");
                    return;

                case AuthorizationStatus.Authorized:
                    _eventTracker.Click("AuthorizeCameraPermission", "QrCodeReader", "QrCodeReader");
                    return;

                default:
                    _eventTracker.UnknownData(authorizationStatus.ToString(), "GeolocationPermission");
                    return;
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();

            _parameter = null;
            // Setting this to now means QR errors in the first 1500 ms after cleanup are not
            // logged.
            _lastTimeBarCodeDetected = DateTime.UtcNow;
            _flashlightState = FlashlightState.TurnedOff;
        }
    }
}
