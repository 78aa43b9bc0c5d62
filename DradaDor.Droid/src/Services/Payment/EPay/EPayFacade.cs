/*
 * Connects the app's generic payment flow to a contactless wallet service (EPay) on Android. Most
 * card queries, default-card changes and deletions go straight to IEPayWalletService. The
 * navigation methods check the wallet state and open the matching setup, stuck, digitization, NFC
 * or transaction screen. Subscribing to DigitalCardStatusChanged hooks the wallet's callbacks,
 * which re-raise card changes on the UI thread. The same callbacks attach or remove a foreground
 * sub-service as the digitization count crosses zero. Start, login and logout start or stop the
 * wallet SDK and that sub-service, and share the stored digitization count with the callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Java.Util;
using DradaDor.Base.Extensions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.AppServices.Cards;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Modules.Payment;
using DradaDor.Core.Services.Hardware;
using DradaDor.Core.Services.Payment;
using DradaDor.Core.Services.Security;
using DradaDor.Droid.Base;
using DradaDor.Droid.Services.ForegroundService;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Device;
using DradaDor.Models.Enums.Payment;
using Plugin.CurrentActivity;
using WalletHelper = DradaDor.Droid.Services.Payment.WalletHelper;

namespace DradaDor.Droid.Services.Payment.EPay
{
    /// <summary>
    /// Serves as both the payment facade for the Epay service type and a boot service. Instance
    /// state is limited to the cached compatibility flag and the last seen digitization count.
    /// </summary>
    public class EPayFacade : IPaymentFacade, IBootService
    {
        private readonly ICardsAppServiceFactory _cardsAppServiceFactory;
        private readonly INavigationService _navigationService;
        private readonly IEPayWalletService _ePayWalletService;
        private readonly IHardwareService _hardwareService;
        private readonly IDialogService _dialogService;
        private readonly IDeviceSettingService _deviceSettingService;
        private readonly IAppForegroundService _appForegroundService;
        private readonly IForegroundSubService _foregroundSubService;
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// Last digitization count recorded by the callback path. It holds 0 until a callback sees
        /// the count rise from zero, and goes back to 0 when a callback sees no digitizations.
        /// StartPaymentServicesAsync never writes it.
        /// </summary>
        private int _previousNumberOfDigitizations;
        /// <summary>
        /// Null until IsDeviceCompatible is first read, then holds the wallet service's answer for
        /// the life of this instance.
        /// </summary>
        private bool? _isDeviceCompatible;
        
        /// <summary>
        /// Static, so every EPayFacade instance shares one subscriber list. The public event below
        /// forwards its add and remove to it.
        /// </summary>
        private static event EventHandler<PaymentDigitizationEventArgs> DigitalCardStatusChangedLocal;
        public event EventHandler<PaymentDigitizationEventArgs> DigitalCardStatusChanged
        {
            add
            {
                // A handler whose method name and target match one already subscribed is ignored.
                // This also skips RegisterForCallback, so a repeated add from the same object
                // subscribes nothing new.
                var invocationList = DigitalCardStatusChangedLocal?.GetInvocationList();
                if (invocationList != null)
                {
                    foreach (Delegate handler in invocationList)
                    {
                        if (handler.Method.Name.Equals(value.Method.Name) && handler.Target.Equals(value.Target))
                        {
                            return;
                        }
                    }
                }

                DigitalCardStatusChangedLocal += value;
                // Runs after the add so RegisterForCallback sees the new count. It reads 1 only
                // for the first subscriber.
                RegisterForCallback();
            }
            remove
            {
                DigitalCardStatusChangedLocal -= value;
                // Only when the last subscriber is gone does this call RegisterForCallback, which
                // then reads a count of 0 and unhooks the wallet callbacks.
                if (DigitalCardStatusChangedLocal == null)
                {
                    RegisterForCallback();
                }
            }
        }

        public ContactLessPayment ServiceType => ContactLessPayment.Epay;

        /// <summary>
        /// Lazily cached. The first read calls the wallet service and stores the result, and later
        /// reads return the stored value without calling it again. Both branches return the same
        /// cached value.
        /// </summary>
        public bool IsDeviceCompatible 
        { 
            get
            {
                if (_isDeviceCompatible == null)
                {
                    _isDeviceCompatible = _ePayWalletService.IsDeviceCompatible();
                    return (bool)_isDeviceCompatible;
                }

                return (bool) _isDeviceCompatible;
            } 
        }

        /// <summary>
        /// A card is usable here only if its contactless payment list contains Epay. A null card or
        /// a null list gives false.
        /// </summary>
        private bool IsCardCompatibleForPayment(Card card)
        {
            return card?.ContactLessPayments?.Contains(ServiceType) ?? false;
        }

        public EPayFacade(
            ICardsAppServiceFactory cardsAppServiceFactory,
            INavigationService navigationService,
            IEPayWalletService ePayWalletService,
            IHardwareService hardwareService,
            IDialogService dialogService,
            IDeviceSettingService deviceSettingService,
            IAppForegroundService appForegroundService,
            IForegroundSubService foregroundSubService,
            IEventTracker eventTracker)
        {
            _cardsAppServiceFactory = cardsAppServiceFactory;
            _navigationService = navigationService;
            _ePayWalletService = ePayWalletService;
            _hardwareService = hardwareService;
            _dialogService = dialogService;
            _deviceSettingService = deviceSettingService;
            _appForegroundService = appForegroundService;
            _foregroundSubService = foregroundSubService;
            _eventTracker = eventTracker;            
        }

        /// <summary>
        /// Hooks or unhooks this instance's handlers on the wallet service, based on how many
        /// subscribers the shared event has.
        /// </summary>
        private void RegisterForCallback()
        {
            // The count is read after the change to the local event. The remove accessor calls this
            // only when the last subscriber leaves, so 1 is seen only on the first subscriber added,
            // and 0 only when the last leaves. So the wallet-service callbacks are attached once and detached once, instead
            // of once per subscriber. Any other count leaves them as they are.
            switch (DigitalCardStatusChangedLocal?.GetInvocationList()?.Length ?? 0)
            {
                case 1:
                    _ePayWalletService.OnCardDeleted += CardDeletedCallback;
                    _ePayWalletService.OnCardDigitizationStatusUpdated += ChangesCallback;
                    break;
                case 0:
                    _ePayWalletService.OnCardDeleted -= CardDeletedCallback;
                    _ePayWalletService.OnCardDigitizationStatusUpdated -= ChangesCallback;
                    break;
            }
        }
        
        /// <summary>
        /// The deleted card's error kind and alias are ignored. A deletion only triggers a fresh
        /// check of the digitization count, started without awaiting it.
        /// </summary>
        private void CardDeletedCallback(object sender, (DigitalCardErrorKind errorKind, string alias) eventArgs)
        {
            TaskUtilities.FireAndForgetSafeAsync(AttachDetachServiceBasedOnDigitizationCountAsync(CancellationToken.None));
        }

        /// <summary>
        /// Forwards the wallet's status update to subscribers on the UI thread of the current
        /// activity. If no activity is available the update is dropped, but the count check below
        /// still runs.
        /// </summary>
        private void ChangesCallback(object sender, PaymentDigitizationEventArgs eventArgs)
        {
            if (eventArgs != null)
            {
                var currentActivity = CrossCurrentActivity.Current?.Activity;
                currentActivity?.RunOnUiThread(() => DigitalCardStatusChangedLocal?.Invoke(this, eventArgs));
            }
            
            // Runs even when eventArgs is null, so any status callback re-checks whether the
            // foreground sub-service should stay attached.
            TaskUtilities.FireAndForgetSafeAsync(AttachDetachServiceBasedOnDigitizationCountAsync(CancellationToken.None));
        }

        /// <summary>
        /// Compares the wallet's live digitization count with the stored one. For example, stored 0
        /// and live 2 stores 2 and attaches. Stored 2 and live 1 matches neither branch and keeps
        /// 2. Live 0 resets the count to 0, removes the sub-service and stops the wallet services.
        /// </summary>
        private async Task AttachDetachServiceBasedOnDigitizationCountAsync(CancellationToken cancellationToken)
        {
            var currentDigitizationCount = await _ePayWalletService.GetCurrentDigitizationCountAsync(cancellationToken);
            // Attaches the foreground sub-service only on the move from zero digitizations to
            // some. A later rise, say from 1 to 2, changes nothing. The stored count is set back
            // to zero on a drop to 0, so a new digitization attaches again through this path.
            if (_previousNumberOfDigitizations == 0 && currentDigitizationCount != 0)
            {
                _previousNumberOfDigitizations = currentDigitizationCount;
                await _appForegroundService.AttachSubServiceAsync(_foregroundSubService, cancellationToken);
            }
            else if (currentDigitizationCount <= 0)
            {
                _previousNumberOfDigitizations = 0;
                await _appForegroundService.RemoveSubServiceAsync(_foregroundSubService, cancellationToken);
                await _ePayWalletService.StopServicesAsync(cancellationToken);
            }
        }

        /// <summary>
        /// Resolves the card from its reference through the cards app service, then goes through
        /// the Card overload with its validation.
        /// </summary>
        public async Task NavigateToPaymentAsync(string navigationFrom, string productRef, string cardClass, string cardRef, CancellationToken cancellationToken)
        {
            var cardAppService = await _cardsAppServiceFactory.GetCardByReferenceAsync(cardRef, cancellationToken).ConfigureAwait(false);
            var selectedCard = await cardAppService.GetAsync(cancellationToken).ConfigureAwait(false);
            await NavigateToPaymentAsync(navigationFrom, selectedCard, cancellationToken);
        }

        /// <summary>
        /// Argument checks run before any await, so a bad card throws straight to the caller
        /// instead of inside the returned task. Blank or whitespace class and reference strings
        /// count as missing too.
        /// </summary>
        public Task NavigateToPaymentAsync(string navigationFrom, Card card, CancellationToken cancellationToken)
        {
            if (card == null)
            {
                throw new ArgumentNullException(nameof(card));
            }

            if (string.IsNullOrWhiteSpace(card.CardClass))
            {
                throw new ArgumentNullException(nameof(card.CardClass));
            }

            if (string.IsNullOrWhiteSpace(card.CardReference))
            {
                throw new ArgumentNullException(nameof(card.CardReference));
            }

            return InternalNavigateToPaymentAsync(navigationFrom, card, cancellationToken);
        }
        
        /// <summary>
        /// Checks in a fixed order: the lock-screen constraint, then whether the wallet already
        /// knows the card, then timeout, digitization status and activation. A digitized card that
        /// is not Activated leads to no navigation. Any exception is logged and swallowed,
        /// including the OperationCanceledException from the cancellation checks, so callers never
        /// see a failure.
        /// </summary>
        private async Task InternalNavigateToPaymentAsync(string navigationFrom, Card card, CancellationToken cancellationToken)
        {
            try
            {
                // If WalletHelper reports the password constraint as not met, the user is sent to
                // the mandatory locking method screen. No wallet lookup is made.
                if (!WalletHelper.IsPasswordConstraintMeet(ServiceType))
                {
                    var parameter = new CardDigitizeParameter
                    {
                        ProductRef = card.ProductReference,
                        CardClass = card.CardClass,
                        CardRef = card.CardReference,
                        ContactLessPayment = ContactLessPayment.Epay
                    };

                    _eventTracker.Click(card.ProductReference, "SetUpWallet", navigationFrom, "PaymentMandatoryLockingSecurity");

                    await Application.Context.GetMainLooper();
                    await _navigationService.NavigateToAsync(navigationFrom, "PaymentMandatoryLockingMethod", parameter).ConfigureAwait(false);
                    return;
                }

                // If EPay is digitizing then we need to either navigate to the digitization screen or to the EpayStuckScreen is applicable
                var selectedCard = await _ePayWalletService.GetWalletCardByReferenceAsync(card.CardReference, cancellationToken).ConfigureAwait(false);
                // Checked after the lookup so a cancelled request doesn't go on to navigate. The
                // exception this throws ends in the catch below.
                cancellationToken.ThrowIfCancellationRequested();
                
                // No digitization on-going
                if (selectedCard == null)
                {
                    await NavigateWhenNoDigitizationOnGoingAsync(navigationFrom, card, cancellationToken).ConfigureAwait(false);
                    return;
                }

                // Reached only when the wallet holds a card for this reference. The null case
                // returned above.
                await Application.Context.GetMainLooper();

                // Check if Stuck from SDK
                if (selectedCard.IsDigitizationTimeout)
                {
                    // Delete EPay card to avoid double digitization and then navigate to EPay Stuck Helper Screen
                    await _ePayWalletService.DeleteCardAsync(card.CardReference, cancellationToken).ConfigureAwait(true);
                    cancellationToken.ThrowIfCancellationRequested();

                    // Built after the wallet card has been deleted, so the stuck screen starts
                    // from a card the wallet no longer holds.
                    var parameter = new CardDigitizeParameter
                    {
                        ProductRef = card.ProductReference,
                        CardRef = card.CardReference,
                        CardClass = card.CardClass,
                        ContactLessPayment = ServiceType
                    };

                    _eventTracker.Click(card.ProductReference, "SetUpWallet", navigationFrom, "VeltalixPayDigitizationStuckScreen");

                    await _navigationService.NavigateToAsync(navigationFrom, "VeltalixPayDigitizationStuck", parameter).ConfigureAwait(false);
                }
                else if(selectedCard.DigitizationCardStatus != CardDigitizationStatus.Digitized)
                {
                    // Unlike the other parameters, this one takes the token id and reference from
                    // the wallet's card rather than from the app card.
                    var parameter = new CardDigitizationParameter
                    {
                        ProductRef = card.ProductReference, 
                        CardTokenId = selectedCard.DigitalCardId,
                        CardRef = selectedCard.CardReference,
                        CardClass = card.CardClass
                    };
                    
                    _eventTracker.Click(card.ProductReference, "SetUpWallet", navigationFrom, "EpayDigitizationClick");
                    
                    await _navigationService.NavigateToAsync(navigationFrom, "VeltalixPayDigitization", parameter).ConfigureAwait(false);
                }
                else if (selectedCard.CardStatus == DigitalCardStatus.Activated)
                {
                    // A missing hardware service counts as NFC disabled, which leads to the prompt
                    // rather than the transaction screen.
                    var isNfcEnabled = _hardwareService?.IsNFCEnabled() ?? false;
                    if (!isNfcEnabled)
                    {
                        // The NFC-off case is logged as a display error before the dialog is
                        // shown.
                        _eventTracker.DisplayError(
                            card.ProductReference, 
                            navigationFrom, 
                            new GeneralPaymentException(ServiceType, Strings.CardInformations_VeltalixPayButton_NFC_Turn_On_Text, false));
                        
                        // Waits for the user's choice. A true result sends them to the device's
                        // NFC settings, and false ends the flow with no navigation.
                        var shouldGoToSettings = await _dialogService.ShowAsync(
                            string.Empty,
                            Strings.CardInformations_VeltalixPayButton_NFC_Turn_On_Text,
                            Strings.Common_Button_Cancel,
                            Strings.CardInformations_VeltalixPayButton_NFC_Turn_On,
                            false,
                            cancellationToken)
                            .ConfigureAwait(true);                    
                        cancellationToken.ThrowIfCancellationRequested();
                        
                        if (shouldGoToSettings)
                        {
                            _eventTracker.Click(
                                card.ProductReference, 
                                "GoToPhoneSettingsClick", 
                                navigationFrom, 
                                "PhoneSettings");
                            
                            // Uses CancellationToken.None, so once the user has chosen settings, a
                            // cancel of the caller's token doesn't stop that navigation.
                            await _deviceSettingService.NavigateToSettingsAsync(ProviderSettingsStatus.Nfc,
                                    CancellationToken.None)
                                .ConfigureAwait(false);
                        }
                    }
                    else
                    {
                        _eventTracker.Click(card.ProductReference, "SetUpWallet", navigationFrom, "EpayTransactionClick");
                        
                        var selectedCardParameter =
                                new CardParameterBase(card.ProductReference, card.CardReference, null, null);
                        await _navigationService.NavigateToAsync(navigationFrom,
                                "VeltalixPayPaymentTransaction",
                                selectedCardParameter)
                            .ConfigureAwait(false);

                    }
                }
            }
            catch (Exception e)
            {
                e.LogStackTrace();
            }
        }

        /// <summary>
        /// Entered when the wallet has no card for the reference. A card whose DigitizationDetails
        /// count is at or above WalletConstants.MaxNumberOfDigitizationTokens only gets the
        /// tokens-consumed dialog. With a limit of 3, a card with 3 entries is refused and one with
        /// 2 goes on. A null card or null details counts as 0.
        /// </summary>
        private async Task NavigateWhenNoDigitizationOnGoingAsync(string navigationFrom, Card card, CancellationToken cancellationToken)
        {
            await Application.Context.GetMainLooper();

            if ((card?.DigitizationDetails?.Count ?? 0) >= WalletConstants.MaxNumberOfDigitizationTokens)
            {
                var message = Strings.Digitization_Epay_TandC_Tokens_Consumed_Message;
                var title = Strings.Digitization_Epay_TandC_Tokens_Consumed_Title;

                // Tagged with TokensLimitReached so the tracked error is separate from the generic
                // payment errors logged elsewhere.
                _eventTracker.DisplayError(
                    card.ProductReference, 
                    navigationFrom, 
                    new GeneralPaymentException(ServiceType, message, false)
                    {
                        ErrorMessage = GeneralPaymentErrorMessage.TokensLimitReached
                    });

                await _dialogService.ShowAsync(
                    title,
                    message,
                    string.Empty,
                    Strings.DialogService_ButtonError_Ok,
                    false,
                    cancellationToken);                    
            }
            else
            {
                // Null-conditional reads leave fields null for a null card, so this path builds
                // its parameter without throwing.
                var parameter = new CardDigitizeParameter
                {
                    ProductRef = card?.ProductReference,
                    CardClass = card?.CardClass,
                    CardRef = card?.CardReference,
                    ContactLessPayment = ServiceType
                };

                // The next screen depends on whether the wallet is the device's default payment
                // service: if so, it is the digitization screen, and if not, the set-as-default
                // screen first.
                var isDefaultWallet = await _ePayWalletService.IsDefaultPaymentServiceAsync(cancellationToken);
                cancellationToken.ThrowIfCancellationRequested();
                if (isDefaultWallet)
                {
                    _eventTracker.Click(card?.ProductReference, "SetUpWallet", navigationFrom, "EpayDigitizationClick");
                    
                    await _navigationService.NavigateToAsync(navigationFrom, "VeltalixPay", parameter);
                }
                else
                {
                    _eventTracker.Click(
                        card?.ProductReference, 
                        "SetUpWallet", 
                        navigationFrom, 
                        "VeltalixPaySetAsDefaultPayment");
                    
                    await _navigationService.NavigateToAsync(navigationFrom, "VeltalixPayDefaultMethodPayment", parameter);
                }
            }
        }

        /// <summary>
        /// A null card gives None without calling the wallet service.
        /// </summary>
        public Task<DigitalCardStatus> GetDigitalCardStatusAsync(Card card, CancellationToken cancellationToken)
        {
            return card != null
                ? _ePayWalletService.GetDigitalCardStatusAsync(card.CardReference, cancellationToken)
                : Task.FromResult(DigitalCardStatus.None);
        }

        public Task<bool> IsDefaultCardAsync(string cardRef, CancellationToken cancellationToken)
        {
            return _ePayWalletService.IsDefaultCardAsync(cardRef, cancellationToken);
        }

        /// <summary>
        /// Despite the name, returns the full digital status from the same wallet call as
        /// GetDigitalCardStatusAsync, keyed by reference.
        /// </summary>
        public Task<DigitalCardStatus> IsDigitallyActiveCardAsync(string cardRef, CancellationToken cancellationToken)
        {
            return _ePayWalletService.GetDigitalCardStatusAsync(cardRef, cancellationToken);
        }

        /// <summary>
        /// The button state comes from the caller's flag. Only the default-card flag is read from
        /// the wallet, and the logo flags keep their defaults.
        /// </summary>
        public async Task<PaymentCardVisual> GetCardVisual(string cardRef, bool isCardActive, CancellationToken cancellationToken)
        {
            return new PaymentCardVisual
            {
                PaymentButton = isCardActive ? PaymentButtonType.Enabled : PaymentButtonType.Disabled,
                IsDefaultCard = await IsDefaultCardAsync(cardRef, cancellationToken).ConfigureAwait(false)
            };
        }

        /// <summary>
        /// False clears the default through UnsetDefaultWalletCardAsync rather than setting another
        /// card.
        /// </summary>
        public Task SetAsDefaultCardAsync(string cardRef, bool isDefault, CancellationToken cancellationToken)
        {
            return isDefault ? _ePayWalletService.SetAsDefaultCardAsync(cardRef, cancellationToken) : _ePayWalletService.UnsetDefaultWalletCardAsync(cardRef, cancellationToken);
        }

        public Task DeleteCardAsync(string cardReference, CancellationToken cancellationToken)
        {
            return _ePayWalletService.DeleteCardAsync(cardReference, cancellationToken);
        }

        /// <summary>
        /// Fills the visual in steps and returns as soon as one fails. A null or non-Epay card gets
        /// an all-default visual. Otherwise the button follows the card's activation and the
        /// provider logo is shown. The NFC logo is set only when the wallet holds the card and
        /// reports it as Digitized.
        /// </summary>
        public async Task<PaymentCardVisual> GetPaymentCardVisualAsync(Card card, CancellationToken cancellationToken)
        {
            var paymentCardVisual = new PaymentCardVisual();

            if (card == null)
            {
                return paymentCardVisual;
            }

            if (!IsCardCompatibleForPayment(card))
            {
                return paymentCardVisual;
            }

            var isCardActivated = card.Status == CardStatus.Activated;
            paymentCardVisual.PaymentButton = isCardActivated ? PaymentButtonType.Enabled : PaymentButtonType.Disabled; 
            paymentCardVisual.ProviderLogo = true;

            var selectedCard = await _ePayWalletService.GetWalletCardByReferenceAsync(card.CardReference, cancellationToken).ConfigureAwait(false);
            // Cancellation is checked here, after the wallet lookup. Unlike the navigation path,
            // the exception reaches the caller.
            cancellationToken.ThrowIfCancellationRequested();
            if(selectedCard == null)
            {
                return paymentCardVisual;
            }
            
            paymentCardVisual.NfcLogo =
                selectedCard.DigitizationCardStatus == CardDigitizationStatus.Digitized;

            return paymentCardVisual;
        }

        /// <summary>
        /// Starts the country check and digitization count together and waits for both. If either
        /// fails, WhenAll throws and nothing is started or stopped. Compatibility is asked of the
        /// wallet service directly, not through the cached property.
        /// </summary>
        public async Task StartPaymentServicesAsync(CancellationToken cancellationToken)
        {
            var tasks = new List<Task>();
            
            var hasCountryEnabledEPayTask = _ePayWalletService.HasCountryEnabledEpayAsync(cancellationToken);
            var digitizationCountTask = _ePayWalletService.GetCurrentDigitizationCountAsync(cancellationToken);

            tasks.Add(hasCountryEnabledEPayTask);
            tasks.Add(digitizationCountTask);

            await Task.WhenAll(tasks).ConfigureAwait(false);

            var isEpayEnabled = await hasCountryEnabledEPayTask.ConfigureAwait(false);
            // The device being unsupported or the country being disabled tears everything down.
            // This is the same removal and stop used on logout.
            if (!_ePayWalletService.IsDeviceCompatible() || !isEpayEnabled)
            {
                await _appForegroundService.RemoveSubServiceAsync(_foregroundSubService, cancellationToken).ConfigureAwait(false);
                await _ePayWalletService.StopServicesAsync(cancellationToken).ConfigureAwait(false);
                return;
            }

            var digitizationCount = await digitizationCountTask.ConfigureAwait(false);

            // With no digitizations the sub-service is removed and services stopped before the
            // fast SDK init runs. The foreground sub-service stays detached until a callback sees
            // the count rise.
            if (digitizationCount == 0)
            {
                await _appForegroundService.RemoveSubServiceAsync(_foregroundSubService, cancellationToken).ConfigureAwait(false);
                await _ePayWalletService.StopServicesAsync(cancellationToken).ConfigureAwait(false);
                await Application.Context.GetMainLooper();
                await _ePayWalletService.InitSdkFastAndWaitAsync(cancellationToken).ConfigureAwait(false);
            }
            else
            {
                // With digitizations present, the full init runs and completes before the
                // sub-service is attached. This path does not write
                // _previousNumberOfDigitizations.
                await Application.Context.GetMainLooper();
                await _ePayWalletService.InitSdkAndWaitAsync(cancellationToken).ConfigureAwait(false);
                await _appForegroundService.AttachSubServiceAsync(_foregroundSubService, cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Login runs the same startup checks as StartPaymentServicesAsync, cancelling with the
        /// same token.
        /// </summary>
        public Task WhenUserLoginAsync(CancellationToken cancellationToken)
        {
            return StartPaymentServicesAsync(cancellationToken);
        }

        /// <summary>
        /// Removes the sub-service, then stops the wallet services. The stored digitization count
        /// and the cached compatibility flag are left as they are.
        /// </summary>
        public async Task WhenUserLogoutAsync(CancellationToken cancellationToken)
        {
            await _appForegroundService.RemoveSubServiceAsync(_foregroundSubService, cancellationToken).ConfigureAwait(false);
            await _ePayWalletService.StopServicesAsync(cancellationToken).ConfigureAwait(false);
        }
    }
}
