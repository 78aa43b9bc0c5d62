using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.CardSettings;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Payment;
using DradaDor.Core.Services.Transactions;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Core.Modules.CardDetail
{
    /// <summary>
    /// Card detail screen: the card header cell (PAN, holder, employer, expiry, balance, wallet
    /// buttons) followed by the card's last transactions, with the ways out to settings, the full
    /// transaction list, balance details, the wallets and the places where the card is accepted.
    /// </summary>
    public class CardDetailViewModel : ListViewModelBase
    {
        private const string NavigationKey = "CardDetails";

        /// <summary>
        /// Number of transactions shown under the card; the full list is one tap away.
        /// </summary>
        private const int LastTransactionsCount = 5;

        private readonly ICardsService _cardsService;
        private readonly ITransactionsService _transactionsService;
        private readonly ITransactionZeroFilteringService _transactionZeroFilteringService;
        private readonly IAmountDisplayService _amountDisplayService;
        private readonly ICardIdentifierService _cardIdentifierService;
        private readonly ICardDetailsDiscoverPinAvailabilityService _discoverPinAvailabilityService;
        private readonly IFeatureFlippingService _featureFlippingService;
        private readonly IPaymentManager _paymentManager;
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;

        private CardDetailParameter _parameter;
        private Card _card;
        private IList<CellViewModelBase> _cardLines;
        private string _title;
        private string _cardLastUpdate;
        private bool _settingsAvailable;
        private bool _displayPinButton;

        protected override int? CellsCount => _cardLines?.Count;

        public IList<CellViewModelBase> CardLines
        {
            get => _cardLines;
            private set => Set(ref _cardLines, value);
        }

        public string Title
        {
            get => _title;
            private set => Set(ref _title, value);
        }

        public string CardLastUpdate
        {
            get => _cardLastUpdate;
            private set => Set(ref _cardLastUpdate, value);
        }

        public int CardPositionInList => _parameter?.Position ?? -1;

        public bool SettingsAvailable
        {
            get => _settingsAvailable;
            private set => Set(ref _settingsAvailable, value);
        }

        public bool DisplayPinButton
        {
            get => _displayPinButton;
            private set => Set(ref _displayPinButton, value);
        }

        public IAsyncCommand UpdateAsyncCommand { get; }

        public IAsyncCommand NavigateBackAsyncCommand { get; }

        public IAsyncCommand NavigateToCardSettingsAsyncCommand { get; }

        public IAsyncCommand NavigateToAllTransactionListAsyncCommand { get; }

        public IAsyncCommand NavigateToAffiliatesAsyncCommand { get; }

        public IAsyncCommand<PaymentButtonType> NavigateToNativeWalletAsyncCommand { get; }

        public IAsyncCommand<Transaction> SelectTransactionAsyncCommand { get; }

        public CardDetailViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            ICardsService cardsService,
            ITransactionsService transactionsService,
            ITransactionZeroFilteringService transactionZeroFilteringService,
            IAmountDisplayService amountDisplayService,
            ICardIdentifierService cardIdentifierService,
            ICardDetailsDiscoverPinAvailabilityService discoverPinAvailabilityService,
            IFeatureFlippingService featureFlippingService,
            IPaymentManager paymentManager,
            INavigationService navigationService,
            IEventTracker eventTracker) : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _cardsService = cardsService;
            _transactionsService = transactionsService;
            _transactionZeroFilteringService = transactionZeroFilteringService;
            _amountDisplayService = amountDisplayService;
            _cardIdentifierService = cardIdentifierService;
            _discoverPinAvailabilityService = discoverPinAvailabilityService;
            _featureFlippingService = featureFlippingService;
            _paymentManager = paymentManager;
            _navigationService = navigationService;
            _eventTracker = eventTracker;

            UpdateAsyncCommand = Command.Async(ExecuteUpdateAsync);
            NavigateBackAsyncCommand = Command.Async(NavigateBackAsync, DefaultCanExecuteAsync);
            NavigateToCardSettingsAsyncCommand = Command.Async(NavigateToCardSettingsAsync, DefaultCanExecuteAsync);
            NavigateToAllTransactionListAsyncCommand = Command.Async(NavigateToAllTransactionListAsync, DefaultCanExecuteAsync);
            NavigateToAffiliatesAsyncCommand = Command.Async(NavigateToAffiliatesAsync, DefaultCanExecuteAsync);
            NavigateToNativeWalletAsyncCommand = Command<PaymentButtonType>.Async(NavigateToWalletAsync);
            SelectTransactionAsyncCommand = Command<Transaction>.Async(SelectTransactionAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            if (ParameterReader != null)
            {
                _parameter = await ParameterReader.ReadAsync<CardDetailParameter>();
            }

            SettingsAvailable = _parameter?.SettingsAvailable ?? false;
            _eventTracker.Display(NavigationKey,
                new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("ProductRef", _parameter?.ProductRef) });

            await LoadAsync(UpdateMode.Default, cancellationToken);
        }

        /// <summary>
        /// Runs on every resume, so the screen shows the card as it is after settings, payments or
        /// the transaction list.
        /// </summary>
        private Task ExecuteUpdateAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(ct => LoadAsync(UpdateMode.Default, ct), false);
        }

        protected override Task RefreshDataAsync(CancellationToken cancellationToken)
        {
            _eventTracker.PullToRefresh(NavigationKey);
            return LoadAsync(UpdateMode.ForceUpdate, cancellationToken);
        }

        private async Task LoadAsync(UpdateMode updateMode, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(_parameter?.CardRef))
            {
                return;
            }

            IncrementBusyCounter();
            try
            {
                var card = await _cardsService.GetCardByCardAndProductReferenceAsync(_parameter.CardRef, _parameter.ProductRef, updateMode, cancellationToken);
                cancellationToken.ThrowIfCancellationRequested();
                if (card == null)
                {
                    return;
                }

                _card = card;
                var balance = card.GetBalance(_parameter.ProductRef);
                Title = string.IsNullOrWhiteSpace(balance?.BrandExtension)
                    ? balance?.Brand
                    : balance?.Brand + Environment.NewLine + balance.BrandExtension;
                DisplayPinButton = await _discoverPinAvailabilityService.DiscoverPinIsAvailableAsync(card, cancellationToken);

                var lastUpdate = await _cardsService.GetLastUpdateAsync(card.CardReference, cancellationToken);
                CardLastUpdate = lastUpdate.HasValue ? lastUpdate.Value.ToLastUpdate() : string.Empty;

                var lines = new List<CellViewModelBase> { await GetCardInformationCellAsync(card, cancellationToken) };
                lines.AddRange(await GetTransactionCellsAsync(card, updateMode, cancellationToken));
                CardLines = lines;
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        private async Task<CardInformationCellViewModel> GetCardInformationCellAsync(Card card, CancellationToken cancellationToken)
        {
            var displayBalanceExpiration = await _featureFlippingService.IsActiveAsync(Feature.DisplayBalanceExpirationDate, cancellationToken);
            var balanceDetails = await _featureFlippingService.IsActiveAsync(Feature.BalanceDetail, cancellationToken);
            var balanceAmountDisplayKind = await _amountDisplayService.GetBalanceAmountDisplayKindAsync(cancellationToken);
            var cardIdentifiers = await _cardIdentifierService.GetCardIdentifiersListAsync(NavigationKey, cancellationToken);

            var cell = new CardInformationCellViewModel(card, CardLastUpdate, displayBalanceExpiration, balanceDetails,
                balanceAmountDisplayKind, _eventTracker, _navigationService, ErrorHandler, _paymentManager,
                DefaultCanExecuteAsync, cardIdentifiers);
            await cell.SetPaymentInformationAsync(cancellationToken);
            return cell;
        }

        /// <summary>
        /// The last transactions then the "see all" button; the empty cell when there are none, and
        /// the error cell when the transactions can't be loaded.
        /// </summary>
        private async Task<List<CellViewModelBase>> GetTransactionCellsAsync(Card card, UpdateMode updateMode, CancellationToken cancellationToken)
        {
            var cells = new List<CellViewModelBase>();
            try
            {
                var transactions = await _transactionsService.GetTransactionsAsync(card.CardReference, _parameter.ProductRef,
                    card.CardClass, card.AccountReference, updateMode, 0, LastTransactionsCount, cancellationToken);
                var filtered = await _transactionZeroFilteringService.FilterAsync(transactions ?? Array.Empty<Transaction>(), cancellationToken);
                if (filtered == null || filtered.Count == 0)
                {
                    cells.Add(new EmptyTransactionCellViewModel());
                    return cells;
                }

                var statusType = await _transactionsService.GetTransactionStatusTypeAsync(cancellationToken);
                var isDeclinedReasonAvailable = await _transactionsService.IsTransactionDeclinedReasonAvailableAsync(cancellationToken);
                var amountDisplayKind = await _amountDisplayService.GetTransactionAmountDisplayKindAsync(cancellationToken);

                foreach (var transaction in filtered)
                {
                    var showRejection = isDeclinedReasonAvailable && TransactionHelper.IsTransactionStatusDecline(transaction, statusType);
                    cells.Add(new TransactionCellViewModel(transaction, amountDisplayKind, showRejection,
                        TransactionHelper.GetTransactionDisplayKind(transaction, statusType),
                        TransactionHelper.GetStatusText(transaction, statusType)));
                }

                cells.Add(new MoreTransactionButtonCellViewModel());
            }
            catch (ServiceException exception) when (exception.ErrorKind != ServiceErrorKind.Cancel)
            {
                cells.Add(new ErrorCellViewModel(exception.ErrorKind));
            }

            return cells;
        }

        private Task NavigateBackAsync()
        {
            return _navigationService.NavigateBackAsync(NavigationKey);
        }

        private Task NavigateToCardSettingsAsync()
        {
            _eventTracker.Click(_parameter?.ProductRef, "CardSettings", NavigationKey, "CardSettings");
            var parameter = new CardSettingsParameter(_parameter?.ProductRef, _parameter?.CardRef, _parameter?.CardClass, CardPositionInList);
            return _navigationService.NavigateToAsync(NavigationKey, "CardSettings", parameter);
        }

        private Task NavigateToAllTransactionListAsync()
        {
            _eventTracker.Click("SeeAllTransactions", NavigationKey, "TransactionList",
                new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("ProductRef", _parameter?.ProductRef) });
            var parameter = new CardParameter(_parameter?.CardRef, _parameter?.ProductRef, _parameter?.CardClass, _parameter?.AccountReference);
            return _navigationService.NavigateToAsync(NavigationKey, "TransactionList", parameter);
        }

        private Task NavigateToAffiliatesAsync()
        {
            _eventTracker.Click(_parameter?.ProductRef, "WhereToUse", NavigationKey, "Affiliates");
            return _navigationService.NavigateToAsync(NavigationKey, "Affiliates");
        }

        private Task NavigateToWalletAsync(PaymentButtonType paymentButtonType)
        {
            return TaskManager.ExecuteWithCancellationToken(ct => NavigateToWalletAsync(paymentButtonType, ct));
        }

        private async Task NavigateToWalletAsync(PaymentButtonType paymentButtonType, CancellationToken cancellationToken)
        {
            _eventTracker.Click(_card?.ProductReference, "SetUpWallet", NavigationKey, paymentButtonType.ToString());
            var paymentProvider = await _paymentManager.GetPaymentProviderAsync(
                PaymentHelper.PaymentButtonTypeToContactLessPayment(paymentButtonType), cancellationToken);
            if (paymentProvider == null || _card == null)
            {
                return;
            }

            IncrementBusyCounter();
            try
            {
                await paymentProvider.NavigateToPaymentAsync(NavigationKey, _card, cancellationToken);
            }
            catch (GeneralPaymentException generalPaymentException)
            {
                await _paymentManager.HandleGeneralPaymentExceptionAsync(generalPaymentException, cancellationToken);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        private Task SelectTransactionAsync(Transaction transaction)
        {
            if (transaction is not null)
            {
                _eventTracker.Click("Transaction", NavigationKey, NavigationKey,
                    new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("TransactionStatus", transaction.Status.ToString()),
                        new KeyValuePair<string, string>("TransactionAmount", transaction.Amount.ToString(CultureInfo.InvariantCulture)),
                    });
            }

            return Task.CompletedTask;
        }

        public void SubscribeToWallet()
        {
            TaskManager.ExecuteWithTimeout(ct => SetWalletSubscriptionAsync(true, ct)).FireAndForgetSafeAsync(ErrorHandler);
        }

        public void UnsubscribeFromWallet()
        {
            TaskManager.ExecuteWithTimeout(ct => SetWalletSubscriptionAsync(false, ct)).FireAndForgetSafeAsync(ErrorHandler);
        }

        private async Task SetWalletSubscriptionAsync(bool subscribe, CancellationToken cancellationToken)
        {
            var paymentProviders = await _paymentManager.GetPaymentProvidersAsync(cancellationToken);
            if (paymentProviders == null)
            {
                return;
            }

            foreach (var paymentProvider in paymentProviders)
            {
                // Removing first keeps a single subscription whatever the resume/pause order.
                paymentProvider.DigitalCardStatusChanged -= OnDigitalCardStatusChanged;
                if (subscribe)
                {
                    paymentProvider.DigitalCardStatusChanged += OnDigitalCardStatusChanged;
                }
            }
        }

        /// <summary>
        /// Only a change for the card shown refreshes its wallet buttons.
        /// </summary>
        private void OnDigitalCardStatusChanged(object sender, PaymentDigitizationEventArgs e)
        {
            if (e?.CardReference == null || e.CardReference != _card?.CardReference)
            {
                return;
            }

            if (_cardLines != null && _cardLines.Count > 0 && _cardLines[0] is CardInformationCellViewModel cardCell)
            {
                TaskManager.ExecuteWithTimeout(ct => cardCell.RefreshWalletInformationAsync(ct)).FireAndForgetSafeAsync(ErrorHandler);
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
            _parameter = null;
            _card = null;
            _cardLines = null;
        }
    }
}
