/*
 * Drives a contactless payment screen: it reads the chosen card from the navigation parameters,
 * loads that card's display data, and starts and tracks a payment through the EPay controller.
 * StartAsync must run before the set-as-default command, because that command reads the card
 * reference and the manual-or-one-tap flag that StartAsync stores. Once the app is the device's
 * default payment service, the command begins a payment. From then on, the controller's
 * TransactionStateChanged event feeds SetPaymentState and SetRemainingTime, which rebuild the
 * receipt, animation, error and timer properties. Cleanup detaches from and disposes the
 * controller and clears the screen state.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Commands;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Services.Currency;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.ActivateCard;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services;
using DradaDor.Core.Services.BalanceDetails;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Payment;
using DradaDor.Core.Services.Payment.Providers.EPay;
using DradaDor.Core.Services.Payment.Providers.EPay.Enum;
using DradaDor.Core.Services.Security;
using DradaDor.Core.Services.Transactions;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Device;
using DradaDor.Models.Enums.Payment;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Payment
{
    public class VeltalixPayPaymentTransactionViewModel : ViewModelBase
    {
        private readonly IPaymentManager _paymentManager;
        private readonly IEPayController _ePayController;
        private readonly IDeviceSettingService _deviceSettingService;
        private readonly ICardsService _cardsService;
        private readonly IAmountDisplayService _amountDisplayService;
        private readonly IFeatureFlippingService _featureFlippingService;
        private readonly IDialogService _dialogService;
        private readonly IEventTracker _eventTracker;
        private readonly ICardIdentifierService _cardIdentifierService;
        private readonly IActivateCardFactory _activateCardFactory;
        private readonly ITransactionsService _transactionService;
        private readonly IBalanceDetailsService _balanceDetailsService;

        /// <summary>
        /// Stays null until a payment is begun. Its state, error, amount, currency and remaining
        /// time are the source of every bound payment property.
        /// </summary>
        private PaymentTransactionControllerBase _paymentTransactionController;
        /// <summary>
        /// Used as the label on every tracked event, and as the fallback product reference when the
        /// paid card cannot be found again for cache invalidation.
        /// </summary>
        private string _productRef;
        /// <summary>
        /// True when a card reference was passed in. It chooses between a standard payment and a
        /// one-tap payment, and changes the wording of authentication errors.
        /// </summary>
        private bool _isPaymentTriggeredManually;
        private string _lastUpdate;

        private DigitalizedMasterCardViewModel _digitalizedMasterCardViewModel;

        private bool _displayReceipt;
        private string _receiptAmount;

        private bool _displayError;
        private string _errorMessage;

        private PaymentTransactionAnimationType _animationType;
        private string _animationDescription;
        private bool _animationDescriptionHighlighted;

        private string _timerValue;

        /// <summary>
        /// Holds the card picked by the user. It stays empty in the one-tap flow, where the
        /// controller's default card is used instead.
        /// </summary>
        private string _cardReferenceTemp;

        public VeltalixPayPaymentTransactionViewModel(ITaskManagerFactory taskManagerFactory,
                                                      ICacheUpdateService cacheUpdateService,
                                                      IScaManager scaManager,
                                                      IPaymentManager paymentManager,
                                                      IEPayController ePayController,
                                                      IDeviceSettingService deviceSettingService,
                                                      ICardsService cardsService,
                                                      IAmountDisplayService amountDisplayService,
                                                      IFeatureFlippingService featureFlippingService,
                                                      IDialogService dialogService,
                                                      IEventTracker eventTracker,
                                                      ICardIdentifierService cardIdentifierService,
                                                      IActivateCardFactory activateCardFactory,
                                                      ITransactionsService transactionService,
                                                      IBalanceDetailsService balanceDetailsService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _paymentManager = paymentManager;
            _ePayController = ePayController;
            _deviceSettingService = deviceSettingService;
            _cardsService = cardsService;
            _amountDisplayService = amountDisplayService;
            _featureFlippingService = featureFlippingService;
            _dialogService = dialogService;
            _eventTracker = eventTracker;
            _cardIdentifierService = cardIdentifierService;
            _activateCardFactory = activateCardFactory;
            _transactionService = transactionService;
            _balanceDetailsService = balanceDetailsService;

            // Four commands are bound for the view. Only the first one begins a payment; the unset
            // command pauses it, and the close and back commands track the click.
            SetAsDefaultPaymentServiceIfNeededAsyncCommand = Command.Async(SetAsDefaultPaymentServiceAsync);
            UnsetPaymentServiceIfNeededAsyncCommand = Command.Async(UnsetPaymentServiceAsync);
            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
            BackAsyncCommand = Command.Async(ExecuteBackAsync);
        }

        public string LastUpdateText
        {
            get => _lastUpdate;
            private set => Set(ref _lastUpdate, value);
        }

        public DigitalizedMasterCardViewModel DigitalizedMasterCardViewModel
        {
            get => _digitalizedMasterCardViewModel;
            private set => Set(ref _digitalizedMasterCardViewModel, value);
        }

        public bool DisplayReceipt
        {
            get => _displayReceipt;
            private set => Set(ref _displayReceipt, value);
        }

        public static string ReceiptTitle => Strings.Payment_Transaction_Receipt_Title;

        public string ReceiptAmount
        {
            get => _receiptAmount;
            private set => Set(ref _receiptAmount, value);
        }

        public bool DisplayError
        {
            get => _displayError;
            private set => Set(ref _displayError, value);
        }

        public string ErrorMessage
        {
            get => _errorMessage;
            private set => Set(ref _errorMessage, value);
        }

        public AmountDisplayKind ReceiptAmountDisplayKind { get; private set; }

        public string ReceiptAmountCurrency { get; private set; }

        public PaymentTransactionAnimationType AnimationType
        {
            get => _animationType;
            private set => Set(ref _animationType, value);
        }

        public string AnimationDescription
        {
            get => _animationDescription;
            private set => Set(ref _animationDescription, value);
        }

        public bool AnimationDescriptionHighlighted
        {
            get => _animationDescriptionHighlighted;
            private set => Set(ref _animationDescriptionHighlighted, value);
        }

        public string TimerValue
        {
            get => _timerValue;
            private set => Set(ref _timerValue, value);
        }

        public IAsyncCommand SetAsDefaultPaymentServiceIfNeededAsyncCommand { get; }

        public IAsyncCommand UnsetPaymentServiceIfNeededAsyncCommand { get; }

        public IAsyncCommand CloseAsyncCommand { get; }

        public IAsyncCommand BackAsyncCommand { get; }

        /// <summary>
        /// The view supplies this command. When it is null, closing only records the click.
        /// </summary>
        public IReverseAsyncCommand CloseScreenReverseAsyncCommand { private get; set; }

        /// <summary>
        /// Only records the click. It neither closes the screen nor touches the payment.
        /// </summary>
        private Task ExecuteBackAsync()
        {
            _eventTracker.Click(_productRef, "EpayTransactionClose");
            return Task.CompletedTask;
        }

        private async Task ExecuteCloseAsync()
        {
            _eventTracker.Click(_productRef, "EpayTransactionClose");
            if (CloseScreenReverseAsyncCommand != null)
            {
                await CloseScreenReverseAsyncCommand.ExecuteAsync();
            }
        }

        /// <summary>
        /// Runs the default-service check through the task manager, which supplies the cancellation
        /// token.
        /// </summary>
        private Task SetAsDefaultPaymentServiceAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(ExecutedSetAsDefaultPaymentServiceAsync, false);
        }

        private async Task ExecutedSetAsDefaultPaymentServiceAsync(CancellationToken cancellationToken)
        {
            // The payment can only begin once the app has been made the default payment service.
            if (await _ePayController.SetDefaultPaymentServiceAsync(cancellationToken))
            {
                // The command can run again, for example after the user returns from device
                // settings. An existing controller therefore means a payment is already under way,
                // and no second one is started.
                if (_paymentTransactionController != null)
                {
                    return;
                }

                try
                {
                    // A picked card starts a regular payment with that reference. Otherwise a
                    // one-tap payment starts with the empty reference.
                    _paymentTransactionController = _isPaymentTriggeredManually ? await _ePayController.BeginPaymentAsync(_cardReferenceTemp, cancellationToken)
                        : await _ePayController.BeginOneTapPaymentAsync(_cardReferenceTemp, cancellationToken);
                    // Removing the handler before adding it keeps the handler subscribed only
                    // once, so each state change is handled a single time.
                    _paymentTransactionController.TransactionStateChanged -= OnTransactionStateChange;
                    _paymentTransactionController.TransactionStateChanged += OnTransactionStateChange;
                }
                catch(Exception ex)
                {
                    _eventTracker.Error(ex);
                    SetupError(EPayPaymentTransactionStatus.OnError, EPayPaymentTransactionError.Unknown);
                }
                return;
            }

            // Reached only when setting the default service failed. If the dialog returns false
            // the screen closes; otherwise the device's payment settings are opened.
            if (!await _dialogService.ShowAsync(string.Empty, Strings.VeltalixPay_Unable_To_Set_Default_Payment_Provider,
                                                     Strings.Common_PopIn_Button_Cancel,
                                                     Strings.VeltalixPay_Default_Payement_Phone_Setting_Button,
                                                     false, cancellationToken))
            {
                await ExecuteCloseAsync();
                return;
            }

            await _deviceSettingService.NavigateToSettingsAsync(ProviderSettingsStatus.Unknown, cancellationToken);
        }

        /// <summary>
        /// Only pauses the controller; it does not dispose it or clear it. It does nothing when no
        /// payment was begun.
        /// </summary>
        private Task UnsetPaymentServiceAsync()
        {
            _paymentTransactionController?.Pause();
            return Task.CompletedTask;
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Defaults to empty, so without parameters the screen behaves as the one-tap flow and
            // uses the default card.
            _cardReferenceTemp = string.Empty;
            if (ParameterReader != null)
            {
                var cardReference = await ParameterReader.ReadAsync<CardParameterBase>();
                _productRef = cardReference?.ProductReference;
                _cardReferenceTemp = cardReference?.CardReference;
                // A reference that is null, empty or whitespace counts as one-tap. For example, a
                // passed reference "  " still gives one-tap.
                _isPaymentTriggeredManually = !string.IsNullOrWhiteSpace(_cardReferenceTemp);
            }

            // All six lookups start at once and are awaited together. The awaits that follow only
            // read results that are already finished.
            var cardAndPositionTask = GetCardAndPositionAsync(_cardReferenceTemp, cancellationToken);
            var lastUpdateTask = _cardsService.GetLastUpdateAsync(cancellationToken);
            var amountDisplayTask = _amountDisplayService.GetTransactionAmountDisplayKindAsync(cancellationToken);
            var cardIdentifiersTask = _cardIdentifierService.GetCardIdentifiersListAsync("CardDetails", cancellationToken);
            var displayBalanceExpirationDateFeatureEnabledTask = _featureFlippingService.IsActiveAsync(Feature.DisplayBalanceExpirationDate, cancellationToken);
            var paymentBalanceKindTask = _amountDisplayService.GetPaymentBalanceKindAsync(cancellationToken);

            await Task.WhenAll(cardAndPositionTask, lastUpdateTask, amountDisplayTask, displayBalanceExpirationDateFeatureEnabledTask,
                paymentBalanceKindTask, cardIdentifiersTask);

            var (card, cardPosition) = await cardAndPositionTask;
            var lastUpdate = await lastUpdateTask;
            // A missing last-update date shows as an empty text rather than a formatted
            // placeholder.
            LastUpdateText = lastUpdate.HasValue ? lastUpdate.ToFormatedString() : string.Empty;

            // The display kind must be stored before SetPaymentState runs, because it formats the
            // receipt amount.
            ReceiptAmountDisplayKind = await amountDisplayTask;
            var cardIdentifiers = await cardIdentifiersTask;
            var displayBalanceExpirationDateFeatureEnabled = await displayBalanceExpirationDateFeatureEnabledTask;
            var paymentBalanceKind = await paymentBalanceKindTask;
            // When no card matches, the card view model stays unset and the rest of the screen
            // still initialises.
            if (card != null)
            {
                var digitalizedMasterCardViewModel = new DigitalizedMasterCardViewModel(card, displayBalanceExpirationDateFeatureEnabled, paymentBalanceKind, _paymentManager, cardIdentifiers, cardPosition, _featureFlippingService, _activateCardFactory, card.IsVirtual);
                // Both information steps finish before the view model is published, so the view
                // never binds a half-filled card.
                await digitalizedMasterCardViewModel.SetPaymentInformationAsync(cancellationToken);
                await digitalizedMasterCardViewModel.SetActivateCardInformationAsync(cancellationToken);

                DigitalizedMasterCardViewModel = digitalizedMasterCardViewModel;
            }
            // Stops before any payment state is shown if the screen was cancelled during the
            // loads.
            cancellationToken.ThrowIfCancellationRequested();

            // When no controller exists yet, these calls clear the timer, hide the receipt and
            // error, and set the animation to None.
            SetRemainingTime(EPayPaymentTransactionError.None);
            SetPaymentState();
        }

        /// <summary>
        /// The controller reports which kind of state changed by passing a StateUpdated value as
        /// the sender. Any other sender is ignored.
        /// </summary>
        private void OnTransactionStateChange(object sender, EventArgs args)
        {
            StateUpdated stateUpdated;
            if (sender is StateUpdated controllerStateUpdated)
            {
                stateUpdated = controllerStateUpdated;
            }
            else
            {
                return;
            }

            // Timer ticks only refresh the countdown. Every other change is logged, redraws the
            // full payment state, and may invalidate caches.
            if (stateUpdated != StateUpdated.RemainingTime)
            {
                _eventTracker.Information(_productRef, "EPay - Transaction status", new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("EpayPaymentStatus", _paymentTransactionController.PaymentTransactionStatus.ToString())
                });
                SetPaymentState();
                InvalidateCacheIfNeeded(_paymentTransactionController.PaymentTransactionStatus);
            }
            else
            {
                SetRemainingTime(_paymentTransactionController.PaymentTransactionError);
            }
        }

        /// <summary>
        /// Only a Completed payment changes balances and transaction lists. All other statuses
        /// leave the caches alone.
        /// </summary>
        private void InvalidateCacheIfNeeded(EPayPaymentTransactionStatus ePayPaymentTransactionStatus)
        {
            if (ePayPaymentTransactionStatus != EPayPaymentTransactionStatus.Completed)
            {
                return;
            }

            // Runs without awaiting, so the event handler returns at once. Failures go to
            // ErrorHandler instead of being thrown back to the controller.
            TaskUtilities.FireAndForgetSafeAsync(TaskManager.ExecuteWithCancellationToken(InvalidateCacheAsync, false), ErrorHandler);
        }

        private async Task InvalidateCacheAsync(CancellationToken cancellationToken)
        {
            // The card paid with: the one picked, or in the one-tap flow (an empty reference) the
            // default card.
            var (card, _) = await GetCardAndPositionAsync(_cardReferenceTemp, cancellationToken);
            // The card lookup above runs before any cache is invalidated. When the card is not
            // found, the references stored at start are used instead.
            await _cardsService.InvalidateCacheAsync(cancellationToken);
            await _transactionService.InvalidateCacheAsync(card?.ProductReference ?? _productRef, card?.CardReference ?? _cardReferenceTemp, cancellationToken);
            await _balanceDetailsService.InvalidateCacheAsync(card?.ProductReference ?? _productRef, card?.CardReference ?? _cardReferenceTemp, cancellationToken);
        }

        /// <summary>
        /// An empty reference is replaced by the controller's default card, so the one-tap flow
        /// shows and invalidates the card that pays. The card list is read in cache mode.
        /// </summary>
        private async Task<(Card card, int cardPosition)> GetCardAndPositionAsync(string cardReference, CancellationToken cancellationToken)
        {
            if (string.IsNullOrWhiteSpace(cardReference))
            {
                var defaultCard = await _ePayController.GetDefaultCardAsync(cancellationToken);
                cardReference = defaultCard?.CardReference;
            }

            var cards = await _cardsService.GetCardsAsync(UpdateMode.Cache, cancellationToken);
            return GetCardAndPosition(cards, cardReference);
        }

        /// <summary>
        /// Returns the first card whose reference matches, with its zero-based index. If nothing
        /// matches, the card is null and the position equals the list count. For example, cards A,
        /// B, C with reference "B" give (B, 1), while "X" gives (null, 3). A null list or a blank
        /// reference gives (null, 0).
        /// </summary>
        private static (Card card, int position) GetCardAndPosition(IReadOnlyList<Card> cards, string cardReference)
        {
            Card card = null;
            int position = 0;
            if (cards == null || string.IsNullOrWhiteSpace(cardReference))
            {
                return (card, position);
            }

            foreach (var itCard in cards)
            {
                // The reference comparison uses the invariant culture and is case-sensitive.
                if (cardReference.Equals(itCard.CardReference, StringComparison.InvariantCulture))
                {
                    card = itCard;
                    break;
                }

                position++;
            }

            return (card, position);
        }

        /// <summary>
        /// Maps each payment status to the animation, its text and its highlight. Statuses not
        /// listed, such as None, reset all three.
        /// </summary>
        private void SetupAnimationInformation(EPayPaymentTransactionStatus paymentTransactionStatus, EPayPaymentTransactionError paymentTransactionError)
        {
            switch (paymentTransactionStatus)
            {
                case EPayPaymentTransactionStatus.InProgress:
                    AnimationDescription = string.Empty;
                    AnimationDescriptionHighlighted = false;
                    AnimationType = PaymentTransactionAnimationType.InProgress;
                    _eventTracker.Display(_productRef, "EpayTransactionInProgress");
                    break;
                case EPayPaymentTransactionStatus.Completed:
                    // The newline is passed as a format argument, so the localized text decides
                    // where the line break falls.
                    AnimationDescription = string.Format(Strings.Payment_Transaction_Animation_Description_Sent_Check_Terminal, Environment.NewLine);
                    AnimationDescriptionHighlighted = false;
                    AnimationType = PaymentTransactionAnimationType.Success;
                    _eventTracker.Display(_productRef, "EpayTransactionCompleted");
                    break;
                case EPayPaymentTransactionStatus.ReadyToTap:
                    AnimationDescription = Strings.Payment_Transaction_Animation_Description_Move_Closer;
                    AnimationDescriptionHighlighted = false;
                    AnimationType = PaymentTransactionAnimationType.MoveCloser;
                    _eventTracker.Display(_productRef, "EpayTransactionReadyToTap");
                    break;
                // No display event is sent here; error tracking is done in SetupError, which runs
                // right after this in SetPaymentState.
                case EPayPaymentTransactionStatus.OnError:
                    AnimationDescription = GetErrorAnimationDescription(paymentTransactionError);
                    AnimationDescriptionHighlighted = true;
                    AnimationType = PaymentTransactionAnimationType.Error;
                    break;
                default:
                    AnimationDescription = string.Empty;
                    AnimationDescriptionHighlighted = false;
                    AnimationType = PaymentTransactionAnimationType.None;
                    break;
            }
        }

        /// <summary>
        /// In the manual flow, a failed authentication has no animation text, and only the error
        /// message explains it. Every other error shows the check-terminal text.
        /// </summary>
        private string GetErrorAnimationDescription(EPayPaymentTransactionError paymentTransactionError)
        {
            if (_isPaymentTriggeredManually && paymentTransactionError == EPayPaymentTransactionError.AuthenticationFailed)
            {
                return string.Empty;
            }

            return string.Format(Strings.Payment_Transaction_Animation_Description_Error_Check_Terminal, Environment.NewLine);
        }

        /// <summary>
        /// Shows an error only when the status is OnError and the error is not None. Any other
        /// status clears the message and hides the error.
        /// </summary>
        private void SetupError(EPayPaymentTransactionStatus paymentTransactionStatus, EPayPaymentTransactionError paymentTransactionError)
        {
            // Every error except None is tracked, except that AuthenticationFailed turns tracking
            // off below.
            var isTracked = paymentTransactionError != EPayPaymentTransactionError.None;
            var displayError = false;
            var errorMessage = string.Empty;
            if (paymentTransactionStatus == EPayPaymentTransactionStatus.OnError)
            {
                displayError = paymentTransactionError != EPayPaymentTransactionError.None;
                switch (paymentTransactionError)
                {
                    case EPayPaymentTransactionError.None:
                        errorMessage = string.Empty;
                        break;
                    case EPayPaymentTransactionError.DeviceNotSecure:
                        errorMessage = Strings.Payment_Transaction_BioFp_Condition_Not_Satisfied_Error;
                        break;
                    case EPayPaymentTransactionError.CardNotExisting:
                        errorMessage = Strings.Payment_Transaction_Card_Not_Existing_Error;
                        break;
                    case EPayPaymentTransactionError.CardSuspended:
                        errorMessage = Strings.Payment_Transaction_Card_Suspended_Error;
                        break;
                    case EPayPaymentTransactionError.NoDefaultCard:
                        errorMessage = Strings.Payment_Transaction_No_Default_Card_Error;
                        break;
                    case EPayPaymentTransactionError.PosConnectionLost:
                        errorMessage = Strings.Payment_Transaction_Pos_Disconnected_Error_Transaction_Interrupted;
                        break;
                    case EPayPaymentTransactionError.AuthenticationFailed:
                        isTracked = false;
                        // The manual flow reports that no authentication was performed. The
                        // one-tap flow reports that authentication failed.
                        errorMessage = _isPaymentTriggeredManually ? Strings.Payment_Transaction_No_Authentication_Performed_Error: Strings.Payment_Transaction_Authentication_Error;
                        break;
                    // Errors without their own case, including Unknown, show the generic message.
                    default:
                        errorMessage = Strings.Payment_Transaction_Generic_Error;
                        break;
                }

                if (isTracked)
                {
                    _eventTracker.DisplayError(_productRef, "EpayTransactionError",
                        new GeneralPaymentException(ContactLessPayment.EPay, errorMessage, false), new List<KeyValuePair<string, string>>
                        {
                            new KeyValuePair<string, string>("EpayPaymentStatus", paymentTransactionError.ToString())
                        });
                }
            }

            ErrorMessage = errorMessage;
            DisplayError = displayError;
        }

        /// <summary>
        /// Reads the current controller state. When no controller exists, the status and error are
        /// None and the currency is empty.
        /// </summary>
        private void SetPaymentState()
        {
            var paymentTransactionStatus = _paymentTransactionController?.PaymentTransactionStatus ?? EPayPaymentTransactionStatus.None;
            var paymentTransactionError = _paymentTransactionController?.PaymentTransactionError ?? EPayPaymentTransactionError.None;

            // The currency and display kind are plain properties with no change notification. They
            // are set before ReceiptAmount, which raises one.
            ReceiptAmountCurrency = _paymentTransactionController?.TransactionCurrency ?? string.Empty;
            // The receipt is shown only after a completed payment. With no controller the
            // comparison is false.
            DisplayReceipt = _paymentTransactionController?.PaymentTransactionStatus == EPayPaymentTransactionStatus.Completed;
            // With no controller the amount text is empty; otherwise the amount is formatted with
            // the currency and the display kind read at start.
            ReceiptAmount = _paymentTransactionController?.TransactionAmount.ToFormattedAmount(ReceiptAmountCurrency, ReceiptAmountDisplayKind) ?? string.Empty;
            SetupAnimationInformation(paymentTransactionStatus, paymentTransactionError);
            SetupError(paymentTransactionStatus, paymentTransactionError);
        }

        /// <summary>
        /// Hides the timer once the time has run out or any error is set. For example, 12 remaining
        /// with no error shows "12", while 0 remaining or an error shows nothing. With no
        /// controller, the comparison with 0 is false and the final fallback gives an empty string.
        /// </summary>
        private void SetRemainingTime(EPayPaymentTransactionError paymentError)
        {
            if (_paymentTransactionController?.RemainingTime == 0 || paymentError != EPayPaymentTransactionError.None)
            {
                TimerValue = string.Empty;
                return;
            }

            TimerValue = _paymentTransactionController?.RemainingTime.ToString() ?? string.Empty;
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // The handler is removed before disposal, so a disposed controller cannot call back
            // into this view model. Nulling the field lets the next session begin a new payment.
            if (_paymentTransactionController != null)
            {
                _paymentTransactionController.TransactionStateChanged -= OnTransactionStateChange;
                _paymentTransactionController.Dispose();
                _paymentTransactionController = null;
            }


            // The backing fields are reset directly rather than through the properties, so no
            // change notifications are raised while the screen is torn down.
            _lastUpdate = default;
            _digitalizedMasterCardViewModel = default;
            _displayReceipt = false;
            _receiptAmount = default;
            _animationType = PaymentTransactionAnimationType.None;
            _animationDescription = default;
            _animationDescriptionHighlighted = false;
            _timerValue = default;
            _displayError = false;
            _errorMessage = default;

            _productRef = default;
            _cardReferenceTemp = default;
        }
    }
}
