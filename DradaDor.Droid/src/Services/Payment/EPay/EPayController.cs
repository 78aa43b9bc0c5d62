/*
 * Adapts an e-pay wallet service to the platform payment-controller interface. Most methods write
 * a tagged diagnostic and then hand straight off to the wallet service. Starting a payment builds
 * an EPayPaymentTransactionController, which shares the wallet service, the transaction-state
 * service and the tracker. It starts that controller in the background and returns it at once. The
 * transaction-state service is the shared state: the transaction controllers receive it, and an
 * authentication cancel writes an error into it.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Payment.Providers.EPay;
using DradaDor.Core.Services.Payment.Providers.EPay.Enum;
using DradaDor.Droid.Services.ForegroundService;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Services.Payment.EPay
{
    public class EPayController : IEPayController
    {
        private readonly ICardsService _cardsService;
        private readonly IEPayWalletService _ePayWalletService;
        private readonly IAppForegroundService _appForegroundService;
        private readonly IForegroundSubService _foregroundSubService;
        private readonly IPaymentTransactionStateService _paymentTransactionStateService;
        private readonly IEventTracker _eventTracker;
        /// <summary>
        /// Prefixes every diagnostic from this class so its entries can be picked out from other
        /// wallet logging; the value is "Wallet - EPayController".
        /// </summary>
        private const string Tag = "Wallet - " + nameof(EPayController);

        public EPayController(
            IPaymentTransactionStateService paymentTransactionStateService,
            ICardsService cardsService,
            IEPayWalletService ePayWalletService,
            IAppForegroundService appForegroundService,
            IForegroundSubService foregroundSubService,
            IEventTracker eventTracker)
        {
            _paymentTransactionStateService = paymentTransactionStateService;
            _cardsService = cardsService;
            _ePayWalletService = ePayWalletService;
            _appForegroundService = appForegroundService;
            _foregroundSubService = foregroundSubService;
            _eventTracker = eventTracker;
        }

        public bool IsInitialized()
        {
            _eventTracker.Diagnostic(Tag, nameof(IsInitialized));
            return _ePayWalletService.IsSdkInitialized();
        }

        public Task<bool> IsDefaultPaymentServiceAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(Tag, nameof(IsDefaultPaymentServiceAsync));
            return _ePayWalletService.IsDefaultPaymentServiceAsync(cancellationToken);
        }

        public Task<bool> SetDefaultPaymentServiceAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(Tag, nameof(SetDefaultPaymentServiceAsync));
            // The wallet call is synchronous, so its result is wrapped in an already-completed
            // task, and the token is never observed.
            return Task.FromResult(_ePayWalletService.SetDefaultPaymentService());
        }

        public Task<bool> UnsetDefaultPaymentServiceAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(Tag, nameof(UnsetDefaultPaymentServiceAsync));
            return Task.FromResult(_ePayWalletService.UnsetDefaultPaymentService());
        }

        public Task<EPayTermsAndConditionInformationBase> GetTermsAndConditionsAsync(string cardClass, string cardRef, CancellationToken cancellationToken)
        {
            // The card reference goes through ToCardRefLog before logging, while cardClass is
            // written as given.
            _eventTracker.Diagnostic(Tag, $"{nameof(GetTermsAndConditionsAsync)}, cardClass: '{cardClass}', '{cardRef.ToCardRefLog()}'");
            return _ePayWalletService.GetTermsAndConditionsAsync(cardClass, cardRef, cancellationToken);
        }

        public async Task AcceptTermsAndConditionsAsync(EPayTermsAndConditionInformationBase ePayTermsAndConditionInformationBase, CancellationToken cancellationToken)
        {
            // Accepting digitizes the card and records the wallet card locally (the wallet
            // service does both); nothing is created on the backend for it.
            await _ePayWalletService.AcceptTermsAndConditionsAsync(ePayTermsAndConditionInformationBase, cancellationToken).ConfigureAwait(false);
            // Logged only after acceptance succeeds, so an absent entry means the await threw.
            _eventTracker.Diagnostic(Tag, $"{nameof(AcceptTermsAndConditionsAsync)}");
        }

        public Task<PaymentTransactionControllerBase> BeginPaymentAsync(string cardRef, CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(Tag, $"{nameof(BeginPaymentAsync)}, card: '{cardRef.ToCardRefLog()}'");
            // The false flag is the only difference from BeginOneTapPaymentAsync; both share one
            // start path.
            return InternalBeginPaymentAsync(cardRef, false, cancellationToken);
        }

        public Task<PaymentTransactionControllerBase> BeginOneTapPaymentAsync(string cardRef, CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(Tag, $"{nameof(BeginOneTapPaymentAsync)}, card: '{cardRef.ToCardRefLog()}'");
            return InternalBeginPaymentAsync(cardRef, true, cancellationToken);
        }

        private Task<PaymentTransactionControllerBase> InternalBeginPaymentAsync(string cardRef, bool isOneTapPayment,
            CancellationToken cancellationToken)
        {
            // The token is checked only here, before anything is created. After this point the
            // transaction runs with CancellationToken.None, so the caller's token cannot abort a
            // payment that has started.
            cancellationToken.ThrowIfCancellationRequested();

            var paymentTransactionController = new EPayPaymentTransactionController(_ePayWalletService, _paymentTransactionStateService, _eventTracker, cardRef);
            // StartAsync is not awaited. This method returns before the start finishes, so callers
            // must follow progress through the returned controller or the state service, not
            // through the returned task.
            paymentTransactionController.StartAsync(isOneTapPayment, CancellationToken.None).FireAndForgetSafeAsync(null, CancellationToken.None, nameof(InternalBeginPaymentAsync));

            // Always an already-completed task holding the new controller; a new controller is
            // created for each call.
            return Task.FromResult((PaymentTransactionControllerBase)paymentTransactionController);
        }

        public Task AuthenticationCanceledAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(Tag, $"{nameof(AuthenticationCanceledAsync)}'");
            // The error is recorded before the wallet cancel is awaited, so observers of the state
            // service see AuthenticationFailed even if CancelPaymentAsync later throws. The
            // null-conditional skips the recording when no state service was supplied.
            _paymentTransactionStateService?.SetPaymentTransactionError(EPayPaymentTransactionError.AuthenticationFailed);
            return _ePayWalletService.CancelPaymentAsync(cancellationToken);
        }

        public Task<WalletCard> GetDefaultCardAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(Tag, nameof(GetDefaultCardAsync));
            return _ePayWalletService.GetDefaultCardAsync(cancellationToken);
        }

        public async Task<CardDigitizationStatus> GetCardDigitizationStatusAsync(string cardRef, CancellationToken cancellationToken)
        {
            // Default result. For example, a null, empty or whitespace-only cardRef such as "  "
            // returns NotPresent without querying the wallet service.
            var cardDigitizationStatus = CardDigitizationStatus.NotPresent;

            if (string.IsNullOrWhiteSpace(cardRef) == false)
            {
                var walletCard = await _ePayWalletService.GetWalletCardByReferenceAsync(cardRef, cancellationToken).ConfigureAwait(false);
                // A reference with no matching wallet card also maps to NotPresent, so callers
                // never receive null.
                cardDigitizationStatus = walletCard?.DigitizationCardStatus ?? CardDigitizationStatus.NotPresent;
            }

            // Logged after the lookup so the entry records the resolved status next to the card.
            _eventTracker.Diagnostic(Tag, $"{nameof(GetCardDigitizationStatusAsync)}, card: '{cardRef.ToCardRefLog()}', {cardDigitizationStatus}");

            return cardDigitizationStatus;
        }

        public Task<WalletCard> GetWalletCardAsync(string cardRef, CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(Tag, $"{nameof(GetWalletCardAsync)}, card: '{cardRef.ToCardRefLog()}'");
            // Unlike GetCardDigitizationStatusAsync, this has no blank-reference guard; cardRef is
            // passed to the wallet service exactly as received.
            return _ePayWalletService.GetWalletCardByReferenceAsync(cardRef, cancellationToken);
        }

        public Task DigitizationStuckAsync(string cardRef, CancellationToken cancellationToken)
        {
            _eventTracker.Diagnostic(Tag, $"{nameof(DigitizationStuckAsync)}, card: '{cardRef.ToCardRefLog()}'");
            // Deletes the card using CancellationToken.None rather than the caller's token, so
            // cancelling the caller does not interrupt the removal of a stuck digitization.
            return _ePayWalletService.DeleteCardAsync(cardRef, CancellationToken.None);
        }
    }
}
