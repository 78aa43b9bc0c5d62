/*
 * Backs a screen that lists the user's cards as cells: a last-update cell, an optional
 * pending-requests cell, then one cell per card, or a single empty-state cell when there are no
 * cards. Data arrives by two paths. UpdateCardsAsync shows cached cards first and then fetches
 * with the requested update mode. Cache-update notifications and digital card status events call
 * LoadDataFromCacheAsync to rebuild from the cache only. Both paths store the cards in _cards,
 * derive cache keys from them and pass them to SetCardViewModelsAsync, which builds all cells
 * concurrently before replacing the list in one assignment. Selecting a card looks it up again in
 * _cards to choose between an activation flow and the card details page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Behaviors;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Services;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.ActivateCard;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Payment;
using DradaDor.Models;
using DradaDor.Models.Cache;
using DradaDor.Models.Enums;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.CardsList
{
    /// <summary>
    /// The busy counter, TaskManager, ErrorHandler and ServiceErrorKind used below come from
    /// ListViewModelWithRetryBase; IUseCache is met through CacheKeys and OnCacheUpdatedAsync.
    /// </summary>
    public class CardsListViewModel : ListViewModelWithRetryBase, IUseCache
    {
        /// <summary>
        /// Used as the source key for navigation, for the card-identifier lookup and for error
        /// event page names.
        /// </summary>
        private static string NavigationKey => "CardsList";
        /// <summary>
        /// Null, not zero, while the cell list is null, for example after Cleanup.
        /// </summary>
        protected override int? CellsCount => CellViewModels?.Count;

        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly ICardsService _cardsService;
        private readonly IFeatureFlippingService _featureFlippingService;
        private readonly INotificationService _notificationService;
        private readonly IAmountDisplayService _amountDisplayService;
        private readonly IPaymentManager _paymentManager;
        private readonly ICardIdentifierService _cardIdentifierService;
        private readonly ICardSettingsFeatureService _cardSettingsFeatureService;
        private readonly IPreferences _preferences;
        private readonly IActivateCardFactory _activateCardFactory;

        private List<CellViewModelBase> _cellViewModels;
        private bool _isAddCardButtonVisible;
        /// <summary>
        /// Holds two entries per card, rebuilt by SetupCacheKeys; null until the first load and
        /// after Cleanup.
        /// </summary>
        private List<string> _cacheKeys;
        /// <summary>
        /// The last card list received; SelectCardAsync searches it, and the finally block of
        /// UpdateCardsAsync reports its product references.
        /// </summary>
        private IReadOnlyList<Card> _cards;
        private bool _pendingRequestsAvailable;

        public IAsyncCommand<CardDetailParameter> SelectCardAsyncCommand { get; }
        public IAsyncCommand AddCardButtonAsyncCommand { get; }
        public IAsyncCommand UpdateCardsAsyncCommand { get; }
        public IAsyncCommand SelectPendingRequestsAsyncCommand { get; }

        public List<CellViewModelBase> CellViewModels
        {
            get => _cellViewModels;
            private set => Set(ref _cellViewModels, value);
        }

        public bool IsAddCardButtonVisible
        {
            get => _isAddCardButtonVisible;
            private set => Set(ref _isAddCardButtonVisible, value);
        }

        public bool PendingRequestsAvailable
        {
            get { return _pendingRequestsAvailable; }
        }

        public IReadOnlyCollection<string> CacheKeys => _cacheKeys;
        public DateTime LastCacheAccessTime { get; set; }

        private Task ExecuteSelectPendingRequestsAsync()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// The click is tracked before navigating, so it is recorded whatever the navigation
        /// result.
        /// </summary>
        private Task AddCardButtonCommandExecutedAsync()
        {
            _eventTracker.Click("AddCard", "CardList", "AddCardProductSelection");
            return _navigationService.NavigateToAsync(NavigationKey, "AddCard");
        }

        /// <summary>
        /// A null list leaves the current cells untouched; an empty list yields only the
        /// empty-state cell; otherwise the shared lookups and per-card cells are built
        /// concurrently.
        /// </summary>
        private async Task SetCardViewModelsAsync(IReadOnlyCollection<Card> cards, CancellationToken cancellationToken)
        {
            if (cards == null)
            {
                return;
            }

            // The empty-state cell takes the add-card flag as it is now, which is why
            // UpdateCardsAsync sets that flag before loading.
            if (cards.Count == 0)
            {
                CellViewModels = new List<CellViewModelBase> { new EmptyCellViewModel(IsAddCardButtonVisible) };
                return;
            }

            var cellViewModels = new List<CellViewModelBase>(cards.Count + 1);

            // All five lookups start before any is awaited, so they run concurrently; the card
            // identifier task is not in WhenAll but is awaited right after it.
            var lastUpdateCellTask = GetLastUpdateCellAsync(cancellationToken);
            var pendingRequestsCellTask = GetPendingRequestsCellAsync();
            var cardIdentifiersTask = _cardIdentifierService.GetCardIdentifiersListAsync(NavigationKey, cancellationToken);
            var displayBalanceExpirationDateFeatureEnabledTask = _featureFlippingService.IsActiveAsync(Feature.BalanceExpirationDateDisplay, cancellationToken);
            var balanceAmountDisplayKindTask = _amountDisplayService.GetBalanceAmountDisplayKindAsync(cancellationToken);

            await Task.WhenAll(lastUpdateCellTask, pendingRequestsCellTask, displayBalanceExpirationDateFeatureEnabledTask, balanceAmountDisplayKindTask);

            var cardIdentifiers = await cardIdentifiersTask;
            var displayBalanceExpirationDateFeatureEnabled = await displayBalanceExpirationDateFeatureEnabledTask;
            AmountDisplayKind balanceAmountDisplayKind = await balanceAmountDisplayKindTask;

            // List order is display order: the last-update cell first, then the pending-requests
            // cell, then the cards.
            cellViewModels.Add(await lastUpdateCellTask);

            // The pending-requests cell is built on every call but added only when
            // PendingRequestsAvailable is true.
            if (PendingRequestsAvailable)
            {
                cellViewModels.Add(await pendingRequestsCellTask);
            }

            // Tasks are stored in card order and read back in that order, so cells follow the card
            // order however the tasks finish; with three cards and no pending requests the result
            // is last-update, card 1, card 2, card 3.
            var cellViewModelTasks = new List<Task<CardListCellViewModel>>(cards.Count);
            foreach (var card in cards)
            {
                cellViewModelTasks.Add(GetCardCellViewModelAsync(card, displayBalanceExpirationDateFeatureEnabled, balanceAmountDisplayKind, cardIdentifiers, card.IsVirtual, cancellationToken));
            }

            await Task.WhenAll(cellViewModelTasks);

            foreach (var cellViewModelTask in cellViewModelTasks)
            {
                cellViewModels.Add(await cellViewModelTask);
            }

            // The list is replaced in one assignment, so if any step above throws, the previously
            // shown cells stay in place.
            CellViewModels = cellViewModels;
        }

        /// <summary>
        /// Payment information is set before activation information, and both complete before the
        /// cell is returned, so callers only get fully populated cells.
        /// </summary>
        private async Task<CardListCellViewModel> GetCardCellViewModelAsync(Card card, bool displayBalanceExpirationDateFeatureEnabled, AmountDisplayKind balanceAmountDisplayKind, IList<CardIdentifiers> cardIdentifiers, bool isVirtual, CancellationToken cancellationToken)
        {
            var cellViewModel = new CardListCellViewModel(
                card,
                displayBalanceExpirationDateFeatureEnabled,
                balanceAmountDisplayKind,
                _paymentManager,
                cardIdentifiers,
                _featureFlippingService,
                _activateCardFactory,
                isVirtual);

            await cellViewModel.SetPaymentInformationAsync(cancellationToken);
            await cellViewModel.SetActivateCardInformationAsync(cancellationToken);

            return cellViewModel;
        }

        public CardsListViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            INavigationService navigationService,
            IEventTracker eventTracker,
            ICardsService cardsService,
            IFeatureFlippingService featureFlippingService,
            INotificationService notificationService,
            IAmountDisplayService amountDisplayService,
            IPaymentManager paymentManager,
            ICardIdentifierService cardIdentifierService,
            ICardSettingsFeatureService cardSettingsFeatureService,
            IPreferences preferences,
            IActivateCardFactory activateCardFactory)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _cardsService = cardsService;
            _featureFlippingService = featureFlippingService;
            _notificationService = notificationService;
            _amountDisplayService = amountDisplayService;
            _paymentManager = paymentManager;
            _cardIdentifierService = cardIdentifierService;
            _cardSettingsFeatureService = cardSettingsFeatureService;
            _preferences = preferences;
            _activateCardFactory = activateCardFactory;
            SelectCardAsyncCommand = Command<CardDetailParameter>.Async(SelectCardAsync);
            AddCardButtonAsyncCommand = Command.Async(AddCardButtonCommandExecutedAsync);
            UpdateCardsAsyncCommand = Command.Async(ExecuteUpdateCardsAsync);
            SelectPendingRequestsAsyncCommand = Command.Async(ExecuteSelectPendingRequestsAsync);
        }

        /// <summary>
        /// Only resets state: the field is assigned directly, bypassing the CellViewModels setter,
        /// and any error is cleared; cards are loaded later by the update command, a refresh or a
        /// cache update.
        /// </summary>
        protected override Task StartAsync(CancellationToken cancellationToken)
        {
            _cellViewModels = new List<CellViewModelBase>();
            ServiceErrorKind = ServiceErrorKind.None;

            return Task.CompletedTask;
        }

        /// <summary>
        /// The updated keys are not inspected; any notification reloads the whole list from the
        /// cache.
        /// </summary>
        public Task OnCacheUpdatedAsync(string[] updatedCacheKeys, CancellationToken cancellationToken)
        {
            return LoadDataFromCacheAsync(cancellationToken);
        }

        /// <summary>
        /// Reads cards with UpdateMode.RestOnly. Every exception is caught and tracked as a display
        /// error rather than passed to the caller, so the decrement after the try block still runs.
        /// </summary>
        private async Task LoadDataFromCacheAsync(CancellationToken cancellationToken)
        {
            IncrementBusyCounter();
            try
            {
                _cards = await _cardsService.GetCardsAsync(UpdateMode.RestOnly, cancellationToken);
                // The test passes for a null list as well as a non-empty one; both calls below
                // ignore null, and an empty cache result leaves the current cells and keys
                // unchanged.
                if (_cards?.Count != 0)
                {
                    SetupCacheKeys(_cards);
                    await SetCardViewModelsAsync(_cards, cancellationToken);
                }
            }
            catch (Exception ex)
            {
                _eventTracker.DisplayError(null, "CardList", ex);
            }
            DecrementBusyCounter();
        }

        /// <summary>
        /// Example: two cards give four keys, a card key and a digital card key for each, in card
        /// order. A null list keeps the previous keys.
        /// </summary>
        private void SetupCacheKeys(IReadOnlyList<Card> cards)
        {
            if (cards == null)
            {
                return;
            }

            _cacheKeys = new List<string>(cards.Count);

            foreach (var card in cards)
            {
                _cacheKeys.Add(CacheKey.Card(card.CardReference));
                _cacheKeys.Add(CacheKey.DigitalCard(card.CardReference));
            }
        }

        private void UpdateErrorView(ServiceException ex)
        {
            // The error kind is set first so the tracked page event is derived from the new kind.
            ServiceErrorKind = ex.ErrorKind;
            var eventName = ServiceErrorKind.ToEventPageType(NavigationKey);
            _eventTracker.Display(eventName);
        }

        protected override async Task RefreshDataAsync(CancellationToken cancellationToken)
        {
            // Pull-to-refresh uses UpdateMode.ForceUpdate instead of the default mode used by the
            // update command.
            _eventTracker.PullToRefresh("CardList");
            await UpdateCardsAsync(UpdateMode.ForceUpdate, cancellationToken);
        }

        protected override Task RetryAsync()
        {
            // Tracks the retry under the current error kind, then goes through the same command as
            // a manual update, which ends in UpdateCardsAsync with UpdateMode.Default.
            var eventName = ServiceErrorKind.ToEventName();
            _eventTracker?.Click(eventName, "CardList", "CardList");
            return UpdateCardsAsyncCommand.ExecuteAsync();
        }

        /// <summary>
        /// Opens the activation flow for an activatable card when the feature is on, and the card
        /// details page in every other case, including when no card matches.
        /// </summary>
        private async Task SelectCardAsync(CardDetailParameter parameter)
        {
            var activationType = Models.Enums.CardActivation.ActivationType.None;
            var settingsEnabled = await TaskManager.ExecuteWithCancellationToken(
                token => _featureFlippingService.IsActiveAsync(Feature.BalanceActivationOrSecurityDetails, token), false);

            bool? cardSettingsAvailable = null;
            string supportPhoneNumber = null;
            if (_cards != null)
            {

                foreach (var card in _cards)
                {
                    // Matches on card reference and stops at the first match; when parameter is
                    // null, the comparison is against null.
                    if (card?.CardReference == parameter?.CardRef)
                    {
                        // Activation applies only when the feature flag is on and the card's
                        // settings allow activation; a missing activation type falls back to None.
                        if (settingsEnabled && card?.Settings?.CanBeActivated == true)
                        {
                            cardSettingsAvailable = true;
                            activationType = card?.Settings?.ActivationType ?? Models.Enums.CardActivation.ActivationType.None;
                            supportPhoneNumber = card?.Settings?.ProviderSupportNumber;
                        }

                        if (parameter != null)
                        {
                            // Settings availability is computed only for the matched card; if no
                            // card matches, SettingsAvailable keeps whatever value the caller gave
                            // it.
                            parameter.SettingsAvailable = await TaskManager.ExecuteWithCancellationToken(
                                cancellationToken => _cardSettingsFeatureService.CardSettingsAvailableAsync(card, cancellationToken), false);
                        }

                        break;
                    }
                }
            }

            if (parameter != null)
            {
                // All three conditions must hold to try the activation flow; otherwise the details
                // page opens.
                if (cardSettingsAvailable == true && settingsEnabled && activationType != Models.Enums.CardActivation.ActivationType.None)
                {
                    var activationStrategy = await TaskManager.ExecuteWithCancellationToken(
                        cancellationToken => _activateCardFactory.GetAsync(activationType, cancellationToken), false);
                    // If no strategy is returned, awaiting a null task would throw, so the card
                    // details page is opened instead.
                    await (activationStrategy?.NavigateToNextPageAsync(NavigationKey, parameter.ProductRef,
                        parameter.CardRef, parameter.CardClass, parameter.Position, supportPhoneNumber)
                        ?? NavigateToCardDetailsAsync(parameter));
                }
                else
                {
                    await NavigateToCardDetailsAsync(parameter);
                }
            }
        }

        /// <summary>
        /// Providers are fetched on each call; a null result leaves subscriptions as they are.
        /// </summary>
        private async Task SubscribeToWalletAsync(CancellationToken cancellationToken)
        {
            var paymentProviders = await _paymentManager.GetPaymentProvidersAsync(cancellationToken);
            if (paymentProviders == null)
            {
                return;
            }

            foreach (var provider in paymentProviders)
            {
                provider.DigitalCardStatusChanged -= ProviderOnDigitalCardStatusChanged;
                provider.DigitalCardStatusChanged += ProviderOnDigitalCardStatusChanged;
            }
        }

        /// <summary>
        /// Called from Cleanup to detach, from every provider returned, the handler that
        /// SubscribeToWalletAsync attached.
        /// </summary>
        private async Task UnSubscribeToWalletAsync(CancellationToken cancellationToken)
        {
            var paymentProviders = await _paymentManager.GetPaymentProvidersAsync(cancellationToken);
            if (paymentProviders == null)
            {
                return;
            }

            foreach (var provider in paymentProviders)
            {
                provider.DigitalCardStatusChanged -= ProviderOnDigitalCardStatusChanged;
            }
        }

        private void ProviderOnDigitalCardStatusChanged(object sender, PaymentDigitizationEventArgs e)
        {
            // A status change reloads the list from the cache; the returned task is not awaited
            // because the event handler returns void.
            TaskManager.ExecuteWithCancellationToken(LoadDataFromCacheAsync, false);
        }

        private async Task NavigateToCardDetailsAsync(CardDetailParameter parameter)
        {
            // Without a product reference the click is still tracked but no navigation happens;
            // with one, the reference is attached to the event and the parameter is passed to the
            // details page.
            if (parameter == null || string.IsNullOrEmpty(parameter.ProductRef))
            {
                _eventTracker.Click("Card", "CardList", "CardDetails");
                return;
            }

            _eventTracker.Click("Card", "CardList", "CardDetails",
                new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("ProductRef", parameter.ProductRef) });

            await _navigationService.NavigateToAsync(NavigationKey, "CardDetails", parameter);
        }

        private async Task<LastUpdateCellViewModel> GetLastUpdateCellAsync(CancellationToken cancellationToken)
        {
            var lastUpdateTime = await _cardsService.GetLastUpdateAsync(cancellationToken);
            return new LastUpdateCellViewModel(lastUpdateTime);
        }

        private Task<PendingRequestsCellViewModel> GetPendingRequestsCellAsync()
        {
            var cell = new PendingRequestsCellViewModel();
            return Task.FromResult(cell);
        }

        private Task ExecuteUpdateCardsAsync()
        {
            // TaskManager supplies the cancellation token for the update.
            return TaskManager.ExecuteWithCancellationToken(UpdateCardsAsync, false);
        }

        /// <summary>
        /// Starts a pending wallet sync once, then runs the default update, and turns service
        /// errors into the error view only when no cells are shown.
        /// </summary>
        private async Task UpdateCardsAsync(CancellationToken cancellationToken)
        {
            try
            {
                if (_preferences.Get("SyncWalletNeeded", false))
                {
                    // The sync uses CancellationToken.None, so cancelling this update does not
                    // stop it; removing the flag right after means each set flag triggers one
                    // sync.
                    TaskUtilities.FireAndForgetSafeAsync(_paymentManager.WhenUserLoginAsync(CancellationToken.None), ErrorHandler);
                    _preferences.Remove("SyncWalletNeeded");
                }
                await UpdateCardsAsync(UpdateMode.Default, cancellationToken);
            }
            catch (ServiceException se)
            {
                // When cells are already shown, the exception is rethrown; only an empty list
                // switches to the error view.
                if (!IsCellViewModelsListNullOrEmpty)
                {
                    throw;
                }

                UpdateErrorView(se);
                await ErrorHandler.HandleInternalErrorAsync(se, cancellationToken, nMethodName: nameof(UpdateCardsAsync));
            }
        }

        /// <summary>
        /// Shows cached cards first, then fetches with the given mode, registers notifications,
        /// rebuilds the cells and resubscribes to wallet events, all inside one busy period.
        /// </summary>
        private async Task UpdateCardsAsync(UpdateMode updateMode, CancellationToken cancellationToken)
        {
            IncrementBusyCounter();
            try
            {
                // Set before the cache load so that any empty-state cell built there shows the
                // current flag.
                IsAddCardButtonVisible = await _featureFlippingService.IsActiveAsync(Feature.AddCard, cancellationToken);

                // This call catches its own errors, so a cache failure does not stop the fetch
                // below.
                await LoadDataFromCacheAsync(cancellationToken);

                _cards = await _cardsService.GetCardsAsync(updateMode, cancellationToken);

                await _notificationService.RegisterAllCardsAsync(NotificationMode.Show, cancellationToken);

                // Stops before the cells are rebuilt if cancellation was requested during the
                // fetch or the notification registration.
                cancellationToken.ThrowIfCancellationRequested();

                SetupCacheKeys(_cards);
                await SetCardViewModelsAsync(_cards, cancellationToken);

                // Subscribing on every update first removes any earlier handler, so each provider
                // holds at most one.
                TaskUtilities.FireAndForgetSafeAsync(SubscribeToWalletAsync(cancellationToken), ErrorHandler, cancellationToken);
            }
            catch (ServiceException se)
            {
                // The cache is invalidated on every service error, whether the error is then shown
                // or rethrown.
                await _cardsService.InvalidateCacheAsync(cancellationToken);
                if (IsCellViewModelsListNullOrEmpty)
                {
                    await ErrorHandler.HandleInternalErrorAsync(se, cancellationToken,
                        nMethodName: nameof(UpdateCardsAsync));
                    UpdateErrorView(se);
                    return;
                }

                throw;
            }
            catch (TimeoutException ex)
            {
                ServiceErrorKind = ServiceErrorKind.Timeout;
                await ErrorHandler.HandleInternalErrorAsync(ex, cancellationToken,
                    nMethodName: nameof(UpdateCardsAsync));
            }
            finally
            {
                // The finally block runs after handled and rethrown errors alike, so product
                // references are always reported; with no cards an empty list is sent.
                DecrementBusyCounter();

                var productReferences = new List<string> { };
                if (_cards?.Count > 0)
                {
                    foreach (var card in _cards)
                    {
                        productReferences.Add(card.ProductReference);
                    }
                }

                _eventTracker.Display(productReferences.AsReadOnly(), "CardList");
                _eventTracker.SetUserProperty("product_references", productReferences);

                // Example: the cache load sets _cards to two cards, then the fetch times out; the
                // catch sets the error kind to Timeout, but it is reset to None here because
                // _cards still holds the cached cards, so no error state remains while cards are
                // present.
                if (_cards?.Count > 0)
                {
                    ServiceErrorKind = ServiceErrorKind.None;
                }
            }
        }

        public override void Cleanup()
        {
            // After base.Cleanup, wallet handlers are detached through TaskManager and each cell
            // is cleaned up. Cards and cache keys are then dropped, and the cache access time and
            // pending flag are reset.
            base.Cleanup();
            TaskManager.ExecuteWithCancellationToken(UnSubscribeToWalletAsync, false);
            if (_cellViewModels != null)
            {
                foreach (var cellViewModel in _cellViewModels)
                {
                    cellViewModel.Cleanup();
                }

                _cellViewModels.Clear();
                _cellViewModels = null;
            }

            _cards = null;
            _cacheKeys = null;
            LastCacheAccessTime = DateTime.MinValue;
            _pendingRequestsAvailable = false;
        }
    }
}
