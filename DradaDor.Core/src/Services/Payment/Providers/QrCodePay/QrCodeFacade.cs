/*
 * Adapts QR code payment to the generic payment facade: it reports whether the device and a card
 * support it, and starts the flow by navigation. The NavigateToPaymentAsync overloads funnel into
 * the five-string version. That version validates its arguments and camera presence synchronously,
 * then hands off to an async step. The async step routes an unsecured phone to the mandatory
 * locking-method page and a secured one to the QR code reader. Card support comes only from the
 * card's ContactLessPayments list. The card management members throw NotSupportedException, and
 * the login and logout hooks do nothing.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.Constants;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Biometric;
using DradaDor.Core.Services.Hardware;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;
using Strings = DradaDor.Localization.Strings;

namespace DradaDor.Core.Services.Payment.Providers.QrCodePay
{
    public class QrCodeFacade : IPaymentFacade
    {
        private readonly IHardwareService _hardwareService;
        private readonly IBiometricService _biometricService;
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;

#pragma warning disable CS0067 // The event 'QrCodeFacade.DigitalCardStatusChanged' is never used
        /// <summary>
        /// Nothing in this class raises the event, so subscribers never receive a notification.
        /// </summary>
        public event EventHandler<PaymentDigitizationEventArgs> DigitalCardStatusChanged;
#pragma warning restore CS0067 // The event 'QrCodeFacade.DigitalCardStatusChanged' is never used
        public ContactLessPayment ServiceType => ContactLessPayment.QrCodePay;
        /// <summary>
        /// Camera presence is queried on every read, not cached.
        /// </summary>
        public bool IsDeviceCompatible => _hardwareService.IsCameraPresent();

        /// <summary>
        /// A null card or a null payments list counts as incompatible through the comparison with
        /// true.
        /// </summary>
        private bool IsCardCompatibleForPayment(Card? card) => card?.ContactLessPayments?.Contains(ServiceType) == true;

        public QrCodeFacade(IHardwareService hardwareService, IBiometricService biometricService, INavigationService navigationService, IEventTracker eventTracker)
        {
            _hardwareService = hardwareService;
            _biometricService = biometricService;
            _navigationService = navigationService;
            _eventTracker = eventTracker;
        }

        /// <summary>
        /// Forwards with an empty card brand.
        /// </summary>
        public Task NavigateToPaymentAsync(string navigationFrom, string productRef, string cardClass, string cardRef, CancellationToken cancellationToken)
            => NavigateToPaymentAsync(navigationFrom, productRef, cardClass, cardRef, string.Empty, cancellationToken);

        public Task NavigateToPaymentAsync(string navigationFrom, string productRef, string cardClass, string cardRef, string cardBrand, CancellationToken cancellationToken)
        {
            // These checks run before any await, so bad arguments throw directly to the caller
            // rather than through the returned task. Empty or whitespace strings also raise
            // ArgumentNullException.
            if (string.IsNullOrWhiteSpace(productRef))
            {
                throw new ArgumentNullException(nameof(productRef));
            }

            if (string.IsNullOrWhiteSpace(cardClass))
            {
                throw new ArgumentNullException(nameof(cardClass));
            }

            if (string.IsNullOrWhiteSpace(cardRef))
            {
                throw new ArgumentNullException(nameof(cardRef));
            }

            // A missing camera raises a payment exception that asks the user for camera
            // permission.
            if (!_hardwareService.IsCameraPresent())
            {
                throw new GeneralPaymentException(ServiceType, Strings.Payment_Camera_Not_Available, false)
                {
                    RequestUserAction = RequestUserActions.AskUserForCameraPermission
                };
            }

            return InternalNavigateToPaymentAsync(navigationFrom, productRef, cardClass, cardRef, cardBrand, cancellationToken);
        }

        public Task NavigateToPaymentAsync(string navigationFrom, Card card, CancellationToken cancellationToken)
        {
            if (card is null)
            {
                throw new ArgumentNullException(nameof(card));
            }

            // The click is tracked before the string overload validates, so a card with blank
            // references is still recorded before that overload throws.
            _eventTracker.Click(card.ProductReference, EventTrackingNames.SetUpWallet, navigationFrom, nameof(NavigationKeys.MerchantEmvQrCodeReader));
            // Brand comes from the first balance; a null or empty balance list gives an empty
            // string. Example: balances A and B give A's brand.
            var brand = card.Balances?.Count > 0 ? card.Balances[0].Brand : string.Empty;
            return NavigateToPaymentAsync(navigationFrom, card.ProductReference, card.CardClass, card.CardReference, brand, cancellationToken);
        }

        private async Task InternalNavigateToPaymentAsync(string navigationFrom, string productRef, string cardClass, string cardRef, string cardBrand, CancellationToken cancellationToken)
        {
            if (!_biometricService.IsPhoneSecure())
            {
                // The card details travel to the locking-method page together with QrCodePay as
                // the payment type.
                var parameters = new CardDigitizeParameter
                {
                    ProductRef = productRef,
                    CardClass = cardClass,
                    CardRef = cardRef,
                    CardBrand = cardBrand,
                    ContactLessPayment = ServiceType
                };

                _eventTracker.Click(productRef, EventTrackingNames.SetUpWallet, navigationFrom, EventTrackingNames.PaymentMandatoryLockingSecurity);
                await _navigationService.NavigateToAsync(navigationFrom, NavigationKeys.PaymentMandatoryLockingMethod, parameters).ConfigureAwait(true);
            }
            else
            {
                var parameter = new CardParameterBase(productRef, cardRef, cardClass, cardBrand);
                // Cancellation is checked only on this path, just before the reader opens; the
                // locking-method path does not look at the token.
                cancellationToken.ThrowIfCancellationRequested();
                // This is the same key that QrCodeController uses as its origin when it navigates
                // onward.
                await _navigationService.NavigateToAsync(navigationFrom, "QrCodeReader", parameter).ConfigureAwait(true);
            }
        }

        public Task<DigitalCardStatus> GetDigitalCardStatusAsync(Card card, CancellationToken cancellationToken)
        {
            // Status depends only on the card's payment list: a list containing QrCodePay gives
            // Digitised, and a missing list or one without it gives NotDigitised. Card status and
            // device are ignored.
            if (card.ContactLessPayments?.Contains(ServiceType) != true)
            {
                return Task.FromResult(DigitalCardStatus.NotDigitised);
            }

            return Task.FromResult(DigitalCardStatus.Digitised);
        }

        /// <summary>
        /// This and the following card management operations all throw NotSupportedException for QR
        /// code payment.
        /// </summary>
        public Task<bool> IsDefaultCardAsync(string cardRef, CancellationToken cancellationToken)
        {
            throw new NotSupportedException();
        }

        public Task<DigitalCardStatus> IsDigitallyActiveCardAsync(string cardRef, CancellationToken cancellationToken)
        {
            throw new NotSupportedException();
        }

        public Task<PaymentCardVisual> GetCardVisual(string cardRef, bool isCardActive, CancellationToken cancellationToken)
        {
            throw new NotSupportedException();
        }

        public Task SetAsDefaultCardAsync(string cardRef, bool isDefault, CancellationToken cancellationToken)
        {
            throw new NotSupportedException();
        }

        public Task DeleteCardAsync(string cardReference, CancellationToken cancellationToken)
        {
            throw new NotSupportedException();
        }

        public Task<PaymentCardVisual> GetPaymentCardVisualAsync(Card? card, CancellationToken cancellationToken)
        {
            // A default visual is returned unchanged for a null card or a device without a camera.
            var paymentsVisual = new PaymentCardVisual();            

            if (card is null)
            {
                return Task.FromResult(paymentsVisual);
            }

            if (!IsDeviceCompatible)
            {
                return Task.FromResult(paymentsVisual);
            }

            // The pay button appears only for an activated card that lists QrCodePay; any other
            // card gets None.
            var isValidQrCodeVisual = card.Status == CardStatus.Activated && IsCardCompatibleForPayment(card);
            paymentsVisual.PaymentButton = isValidQrCodeVisual ? PaymentButtonType.CanPay : PaymentButtonType.None;
            return Task.FromResult(paymentsVisual);
        }

        /// <summary>
        /// No per-user state is kept, so login and logout complete immediately.
        /// </summary>
        public Task WhenUserLoginAsync(CancellationToken cancellationToken) => Task.CompletedTask;

        public Task WhenUserLogoutAsync(CancellationToken cancellationToken) => Task.CompletedTask;
    }
}
