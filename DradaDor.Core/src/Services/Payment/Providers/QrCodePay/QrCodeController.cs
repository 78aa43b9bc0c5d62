/*
 * Drives a merchant EMV QR code payment from scan to result screen. A scan stores the product,
 * card and card class, checks that the code parses, then navigates to the transaction page. Parse
 * or type failures become GeneralPaymentException, but at most once per 1.5 seconds. The interface
 * payment method needs a secured phone and a successful biometric check. It then requests identity
 * validation with the stored card fields, clears the cards cache on an OK result and opens the
 * status screen. Because those fields are instance state, a scan must come before payment on the
 * same instance.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.Constants;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Biometric;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.MerchantEmv;
using DradaDor.Core.Services.Outlets;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;
using DradaDor.Models.Payment.MerchantEmvQrCode;
using DradaDor.Localization;

namespace DradaDor.Core.Services.Payment.Providers.QrCodePay
{
    public class QrCodeController : IQrCodePayController
    {
        /// <summary>
        /// Minimum gap between reported scan errors; errors inside this window are swallowed.
        /// </summary>
        private const int TimeMillisecondsUntilNextQrCodeErrorTrack = 1500;
        private readonly IEventTracker _eventTracker;
        private readonly IEmvQrCodeParser _emvQrCodeParser;
        private readonly INavigationService _navigationService;
        private readonly IBiometricService _biometricService;
        private readonly ICardsService _cardsService;
        private readonly IMerchantEmvService _merchantEmvService;
        /// <summary>
        /// Holds the time of the last reported error, not the last scan. It starts at
        /// DateTime.MinValue, so the first error is always reported.
        /// </summary>
        private DateTime _lastTimeBarCodeDetected;
        private string _productReference;
        private string _cardReference;
        private string _cardClass;
        
        private static string NavigationKey => "QrCodeReader";
        private static ContactLessPayment ServiceType => ContactLessPayment.QrCodePay;

        public QrCodeController(IEventTracker eventTracker, INavigationService navigationService, IEmvQrCodeParser emvQrCodeParser, IBiometricService biometricService, ICardsService cardsService, IMerchantEmvService merchantEmvService)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _emvQrCodeParser = emvQrCodeParser;
            _biometricService = biometricService;
            _cardsService = cardsService;
            _merchantEmvService = merchantEmvService;
        }

        public async Task onBarCodeDetectedAsync(string productRef, string cardRef, string cardClass, string cardBrand, string barCodeScanned, CancellationToken cancellationToken)
        {
            _eventTracker.Information("onBarCodeDetectedAsync started");
            
            _productReference = productRef;
            _cardReference = cardRef;
            _cardClass = cardClass;
            
            try
            {
                // Parse only validates here; its result is not kept, and the raw scanned string
                // travels in the navigation parameter instead.
                _emvQrCodeParser.Parse(barCodeScanned);

                var parameter = new QrCardParameter(_productReference, _cardReference, _cardClass, cardBrand, barCodeScanned, default, default, default);
                await _navigationService.NavigateToAsync(NavigationKey, NavigationKeys.MerchantEmvQrCodePaymentTransaction, parameter);
            }
            catch (FormatException e)
            {
                var time = DateTime.UtcNow;
                // Example: errors at 0 ms and 1000 ms report only the first, and one at 1600 ms is
                // reported again. A suppressed error ends the method with no exception and no
                // navigation.
                if ((time - _lastTimeBarCodeDetected).TotalMilliseconds > TimeMillisecondsUntilNextQrCodeErrorTrack)
                {
                    _lastTimeBarCodeDetected = time;
                    _eventTracker.Diagnostic(_productReference, "QrCode", e.Message);
                    throw new GeneralPaymentException(ServiceType, e.Message, e);
                }
            }
            catch (QrCodeTypeException e)
            {
                // Uses the same throttle and the same timestamp as the format branch, so a format
                // error and a type error that arrive close together suppress each other.
                var time = DateTime.UtcNow;
                if ((time - _lastTimeBarCodeDetected).TotalMilliseconds > TimeMillisecondsUntilNextQrCodeErrorTrack)
                {
                    _lastTimeBarCodeDetected = time;
                    _eventTracker.Diagnostic(_productReference, "QrCode", e.Message);
                    throw new GeneralPaymentException(ServiceType, e.Message, e);
                }
            }
        }

        async Task IQrCodePayController.SendMerchantEmvQrCodePaymentAsync(EmvQrCode qrCode, CancellationToken cancellationToken)
        {
            _eventTracker?.Click("NavigateToMerchantEmvQrCodePaymentValidation", "MerchantEmvQrCodeTransactionPayment", "MerchantEmvQrCodePaymentValidation", null);
            // Without a phone lock method, the exception asks the user to add one before any
            // biometric prompt.
            if (!_biometricService.IsPhoneSecure())
            {
                throw new GeneralPaymentException(ServiceType, "No Locking method", false)
                {
                    RequestUserAction = RequestUserActions.AskUserToAddLockingMethod
                };
            }

            BiometricResultBase? biometricResult = null;
            if (_biometricService is not null)
            {
                biometricResult = await _biometricService.AuthenticateAsync(
                    Strings.Biometric_Emv_Qrcode_Title,
                    Strings.Biometric_Emv_Qrcode_Description,
                    Strings.Biometric_Emv_Qrcode_Subtitle,
                    string.Empty,
                    false, true,
                    BiometricType.Any,
                    cancellationToken);
            }

            // A null result or a failed authentication aborts with a QrCodeTransactionException
            // carrying Aborted.
            if (biometricResult?.IsSuccessful == true)
            {
                // A simple-name call cannot reach the explicit interface implementation, so this
                // calls the private overload below.
                await SendMerchantEmvQrCodePaymentAsync(qrCode, cancellationToken);
            }
            else
            {
                throw new QrCodeTransactionException("Not Authenticated", MerchantEmvTransactionResultType.Aborted);
            }
        }

        private async Task SendMerchantEmvQrCodePaymentAsync(EmvQrCode emvQrCode, CancellationToken cancellationToken)
        {
            if (_merchantEmvService is null)
            {
                return;
            }
            // Uses the card class and reference stored by the latest onBarCodeDetectedAsync call,
            // not data taken from the QR code.
            var transactionResult = await _merchantEmvService.RequestIdentityValidationAsync(_cardClass, _cardReference, emvQrCode, cancellationToken);
            // Runs before navigation, so the cards cache is already invalidated when the status
            // screen opens.
            await InvalidateCacheIfNeededAsync(transactionResult, cancellationToken);
            await NavigateToMerchantEmvQrCodeTransactionStatusAsync(transactionResult);
        }

        private Task NavigateToMerchantEmvQrCodeTransactionStatusAsync(MerchantEmvTransactionResult? transactionResult)
        {
            // The status screen receives the result as is, including null, together with an empty
            // string, two zero amounts and zero.
            var parameters = new QrCodeTransactionResultParameter(_productReference, _cardReference, _cardClass, transactionResult, string.Empty, decimal.Zero, decimal.Zero, 0);
            return _navigationService?.NavigateToAsync(NavigationKey, NavigationKeys.MerchantEmvQrCodeTransactionStatus, parameters);
        }

        private Task InvalidateCacheIfNeededAsync(MerchantEmvTransactionResult? transactionResult, CancellationToken cancellationToken)
        {
            // Only an OK status clears the cache; a null result or any other status leaves it
            // untouched.
            if (transactionResult is null || transactionResult.Status != MerchantEmvTransactionResultType.OK)
            {
                return Task.CompletedTask;
            }

            return _cardsService.InvalidateCacheAsync(cancellationToken);
        }
    }
}
