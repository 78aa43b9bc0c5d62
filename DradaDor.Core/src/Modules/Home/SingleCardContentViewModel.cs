/*
 * Builds the home screen for a single card and keeps it current. StartAsync reads a
 * SingleCardParameter, sets the view context and then loads the card. In the single-product view
 * the card is fetched by card and product reference; in the last-transactions view it is the first
 * card of the cards list. SetDataAsync then turns the card into an ordered list of cell view
 * models: big card, optional SMS payment, last transaction, balance detail, wallet buttons,
 * pending requests, layout sections and footer. Loads go through one semaphore that drops
 * overlapping requests, and a service error can fall back to a card fetched without an update
 * mode. The card, the derived product reference and the tracking key are shared fields that the
 * cell builders, navigation commands and wallet event handler read, and Cleanup clears them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Currency;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewModels.CellViewModels;
using CellViewModelBase = DradaDor.Base.ViewModels.CellViewModels.CellViewModelBase;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.AppServices.Balance;
using DradaDor.Core.AppServices.Cards;
using DradaDor.Core.AppServices.Layouts;
using DradaDor.Core.AppServices.Transactions;
using DradaDor.Core.AppServices.UserProfile;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.ActivateCard;
using DradaDor.Core.Modules.Home.Banners;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Core.Modules.Home.Cell.TopUp;
using DradaDor.Core.Modules.Home.Sections;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services;
using DradaDor.Core.Services.BalanceDetails;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.CustomerEngagement;
using DradaDor.Core.Services.Layout;
using DradaDor.Core.Services.Payment;
using DradaDor.Core.Services.PopinManager;
using DradaDor.Core.Services.SmsPayment;
using DradaDor.Core.Services.StrongCustomerAuthentication;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Core.Services.TabsService;
using DradaDor.Core.Services.Transactions;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Banners;
using DradaDor.Models.BatchInboxNotifications;
using DradaDor.Models.Configuration;
using DradaDor.Models.Engagement;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Banners;
using DradaDor.Models.Enums.Home;
using DradaDor.Models.Enums.Payment;
using DradaDor.Models.Helpers;
using DradaDor.Models.Layout;

namespace DradaDor.Core.Modules.Home
{
    /// <summary>
    /// List view model for the single-card home. TaskManager, ErrorHandler, ParameterReader and the
    /// busy counter are inherited. The overridden StartAsync, ExecuteReloadAsync, RefreshDataAsync
    /// and Cleanup hooks are where loading and teardown happen.
    /// </summary>
    public class SingleCardContentViewModel : ListViewModelBase
    {
        /// <summary>
        /// Used only when formatting the earliest expiry day shown in the balance-detail cell.
        /// </summary>
        private const string DefaultDateFormat = "d";
        private readonly ICardsAppServiceFactory _cardsAppServiceFactory;
        private readonly ITransactionsAppServiceFactory _transactionsAppServiceFactory;
        private readonly ITransactionZeroFilteringService _transactionZeroFilteringService;
        private readonly ICardIdentifierService _cardIdentifierService;
        private readonly IAmountDisplayService _amountDisplayService;
        private readonly IFeatureFlippingService _featureFlippingService;
        private readonly IUserProfileAppServiceFactory _userProfileAppServiceFactory;
        private readonly INavigationService _navigationService;
        private readonly ITabsService _tabsService;
        private readonly IEventTracker _eventTracker;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly IBrowserService _browserService;
        private readonly Localization.ILocalize _localize;
        private readonly IActivateCardFactory _activateCardFactory;
        private readonly IPaymentManager _paymentManager;
        private readonly IPopinManager _popinManager;
        private readonly IEngagementLayoutAppServiceFactory _engagementLayoutAppServiceFactory;
        private readonly ILayoutService _layoutService;
        private readonly IBalanceDetailsAppServiceFactory _balanceDetailsAppServiceFactory;
        private readonly IBalanceDetailsService _balanceDetailsService;
        private readonly ICustomerEngagementService _customerEngagementService;
        private readonly IScaFacade _scaFacade;
        private readonly ISmsPaymentBrowserAuthenticationStrategyFactory _authenticationStrategyFactory;
        /// <summary>
        /// The card on screen. It is set by GetContentAsync and GetCachedCardAsync, and read by
        /// reloads, refreshes, navigation, the balance-detail builder and CurrentBalanceSettings.
        /// It is null before the first load and after Cleanup.
        /// </summary>
        private Card _card;
        /// <summary>
        /// Allows at most one GetContentAsync run at a time. It stays null until the first load
        /// needs it.
        /// </summary>
        private SemaphoreSlim _semaphoreSlim;
        /// <summary>
        /// Product reference of the balance chosen in SetDataAsync. It feeds tracking events, the
        /// balance-detail request and the transaction-list navigation. It is null before a load and
        /// whenever no balance matches the parameter's product reference.
        /// </summary>
        private string _productReference;
        /// <summary>
        /// Source page key for tracking events, fixed once per start from the content type.
        /// </summary>
        private string _trackingPageKey;
        private bool _isAddCardButtonVisible;
        private bool _isNotificationsButtonVisible;
        private bool _isUnreadInboxNotification;
        /// <summary>
        /// Backing list for CellViewModels. It also drives CellsCount.
        /// </summary>
        private List<CellViewModelBase> _cellViewModels;
        private string _cardProduct;
        /// <summary>
        /// Parameter read once per start. Its CardReference is what LoadContentAsync loads, so
        /// after Cleanup that path sees a null reference until StartAsync runs again.
        /// </summary>
        private SingleCardParameter _parameter;
        /// <summary>
        /// Product reference taken straight from the parameter. It selects which balance of the
        /// card is used and is passed to the card-by-reference fetches. _productReference is
        /// derived from it after a load.
        /// </summary>
        private string _balanceProductReference;
        private readonly IAsyncCommand _navToMultiCardsAsyncCommand;

        /// <summary>
        /// This is null until the first load has produced cells.
        /// </summary>
        protected override int? CellsCount => _cellViewModels?.Count;

        /// <summary>
        /// Ordered cells shown on screen. Each successful SetDataAsync assigns a new list instead
        /// of editing the current one.
        /// </summary>
        public List<CellViewModelBase> CellViewModels
        {
            get => _cellViewModels;
            private set => Set(ref _cellViewModels, value);
        }

        /// <summary>
        /// Evaluated on each read from the tabs service, so it follows tab switches without a
        /// stored field.
        /// </summary>
        public bool IsCurrentTab => _tabsService.CurrentMainPageTab == MainPageTab.Card;

        public string CardProduct
        {
            get => _cardProduct;
            private set => Set(ref _cardProduct, value);
        }

        /// <summary>
        /// Set once per start from the AddNewProduct feature flag.
        /// </summary>
        public bool IsAddCardButtonVisible
        {
            get => _isAddCardButtonVisible;
            private set => Set(ref _isAddCardButtonVisible, value);
        }

        /// <summary>
        /// Set once per start from whether the batch inbox is enabled. Every unread-count refresh
        /// in this class is skipped while it is false.
        /// </summary>
        public bool IsNotificationsButtonVisible
        {
            get => _isNotificationsButtonVisible;
            private set => Set(ref _isNotificationsButtonVisible, value);
        }

        /// <summary>
        /// Refreshed on start, on reload and on refresh, but only while the notifications button is
        /// visible.
        /// </summary>
        public bool IsUnreadInboxNotification
        {
            get => _isUnreadInboxNotification;
            private set => Set(ref _isUnreadInboxNotification, value);
        }

        /// <summary>
        /// Finds the balance of the current card that matches _productReference. It gives null when
        /// there is no card or no matching balance. The SMS payment checks read it, so its value
        /// depends on SetDataAsync having run first.
        /// </summary>
        public BalanceSettings CurrentBalanceSettings => MultiWalletHelper.GetBalance(_card, _productReference)?.Settings;

        /// <summary>
        /// Chosen by the parameter. It decides how the card is loaded, which tracking key is used,
        /// whether the brand is shown, the big-card type and whether the pending-requests cell can
        /// appear.
        /// </summary>
        public HomeContentType ContentType { get; private set; }

        /// <summary>
        /// Reset to Undefined on each start and filled from the card in SetDataAsync.
        /// </summary>
        public CardTypes CardType { get; private set; }

        public IAsyncCommand AddCardNavBarAsyncCommand { get; }

        public IAsyncCommand OpenNotificationsNavBarAsyncCommand { get; }

        /// <summary>
        /// Shared by the wallet-buttons cell and the SMS payment cell. The button type passed in
        /// picks the payment-provider path or the SMS path.
        /// </summary>
        public IAsyncCommand<PaymentButtonType> NavToWalletAsyncCommand { get; }

        public IAsyncCommand NavBackAsyncCommand { get; }

        public IAsyncCommand NavBackInsideAsyncCommand { get; }

        public IAsyncCommand SelectPendingRequestsAsyncCommand { get; }

        /// <summary>
        /// Public load entry that reuses cached data; see ExecuteLoadContentAsync.
        /// </summary>
        public IAsyncCommand LoadContentAsyncCommand { get; }

        /// <summary>
        /// Assigned from outside. While it is null, the background reloads started after a refresh
        /// or a card-count mismatch are skipped.
        /// </summary>
        public IAsyncCommand ReloadContentAsyncCommand { get; set; }

        /// <summary>
        /// Stores the services and creates the commands. Nothing is loaded here: the first load
        /// happens in StartAsync, once the parameter can be read.
        /// </summary>
        public SingleCardContentViewModel(ITaskManagerFactory taskManagerFactory,
                                          DradaDor.Base.Services.Cache.ICacheUpdateService cacheUpdateService,
                                          DradaDor.Base.Sca.IScaManager scaManager,
                                          ICardsAppServiceFactory cardsAppServiceFactory,
                                          ITransactionsAppServiceFactory transactionsAppServiceFactory,
                                          ITransactionZeroFilteringService transactionZeroFilteringService,
                                          ICardIdentifierService cardIdentifierService,
                                          IAmountDisplayService amountDisplayService,
                                          IFeatureFlippingService featureFlippingService,
                                          IUserProfileAppServiceFactory userProfileAppServiceFactory,
                                          INavigationService navigationService,
                                          ITabsService tabsService,
                                          IEventTracker eventTracker,
                                          ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
                                          IBrowserService browserService,
                                          DradaDor.Localization.ILocalize localize,
                                          IActivateCardFactory activateCardFactory,
                                          IPaymentManager paymentManager,
                                          IPopinManager popinManager,
                                          IEngagementLayoutAppServiceFactory engagementLayoutAppServiceFactory,
                                          ILayoutService layoutService,
                                          IBalanceDetailsAppServiceFactory balanceDetailsAppServiceFactory,
                                          IBalanceDetailsService balanceDetailsService,
                                          ICustomerEngagementService customerEngagementService,
                                          IScaFacade scaFacade,
                                          ISmsPaymentBrowserAuthenticationStrategyFactory authenticationStrategyFactory)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _cardsAppServiceFactory = cardsAppServiceFactory;
            _transactionsAppServiceFactory = transactionsAppServiceFactory;
            _transactionZeroFilteringService = transactionZeroFilteringService;
            _cardIdentifierService = cardIdentifierService;
            _amountDisplayService = amountDisplayService;
            _featureFlippingService = featureFlippingService;
            _userProfileAppServiceFactory = userProfileAppServiceFactory;
            _navigationService = navigationService;
            _tabsService = tabsService;
            _eventTracker = eventTracker;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _browserService = browserService;
            _localize = localize;
            _activateCardFactory = activateCardFactory;
            _paymentManager = paymentManager;
            _popinManager = popinManager;
            _engagementLayoutAppServiceFactory = engagementLayoutAppServiceFactory;
            _layoutService = layoutService;
            _balanceDetailsAppServiceFactory = balanceDetailsAppServiceFactory;
            _balanceDetailsService = balanceDetailsService;
            _customerEngagementService = customerEngagementService;
            _scaFacade = scaFacade;
            _authenticationStrategyFactory = authenticationStrategyFactory;

            // Each public command wraps one private handler. The wallet command is generic so the
            // cell can pass the button it represents.
            AddCardNavBarAsyncCommand = Command.Async(ExecuteAddCardNavBarAsync);
            OpenNotificationsNavBarAsyncCommand = Command.Async(OpenNotificationsNavBarCommandExecutedAsync);
            NavToWalletAsyncCommand = Command<PaymentButtonType>.Async(NavigateToWalletAsync);
            NavBackAsyncCommand = Command.Async(ExecuteNavBackAsync);
            NavBackInsideAsyncCommand = Command.Async(ExecuteNavBackInsideAsync);
            SelectPendingRequestsAsyncCommand = Command.Async(ExecuteSelectPendingRequestsAsync);
            LoadContentAsyncCommand = Command.Async(ExecuteLoadContentAsync);
            _navToMultiCardsAsyncCommand = Command.Async(ExecuteNavToMultiCardsAsync);
        }

        /// <summary>
        /// Bound to the pending-requests cell through SelectPendingRequestsAsyncCommand.
        /// </summary>
        private Task ExecuteSelectPendingRequestsAsync()
        {
            return _navigationService.NavigateToAsync("HomePage", "PendingRequestList");
        }

        /// <summary>
        /// Logs the click with the current product reference, which is null until a load has
        /// selected a balance, then navigates back.
        /// </summary>
        private Task ExecuteNavBackAsync()
        {
            _eventTracker.Click(
                "NavigateToHomeFromCardDetails",
                "CardDetails",
                "HomeMultiProducts",
                new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("ProductRef", _productReference)
                });

            return _navigationService.NavigateBackAsync("HomeOneCard");
        }

        /// <summary>
        /// Logs the same click event as the plain back command, then calls NavigateBackInsideAsync
        /// with the card-detail key instead.
        /// </summary>
        private Task ExecuteNavBackInsideAsync()
        {
            _eventTracker.Click(
                "NavigateToHomeFromCardDetails",
                "CardDetails",
                "HomeMultiProducts",
                new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("ProductRef", _productReference)
                });

            return _navigationService.NavigateBackInsideAsync("HomeCardDetail");
        }

        /// <summary>
        /// Logs the same click event as the back commands, then navigates to the multi-card home
        /// page.
        /// </summary>
        private Task ExecuteNavToMultiCardsAsync()
        {
            _eventTracker.Click(
                "NavigateToHomeFromCardDetails",
                "CardDetails",
                "HomeMultiProducts",
                new List<KeyValuePair<string, string>>()
                {
                    new KeyValuePair<string, string>("ProductRef", _productReference)
                });

            return _navigationService.NavigateToAsync("HomePage", "HomeMultiCards");
        }

        /// <summary>
        /// The click source is the tracking page key, so the event records which of the two views
        /// the user left from.
        /// </summary>
        private Task ExecuteAddCardNavBarAsync()
        {
            _eventTracker.Click(
                "AddCard",
                _trackingPageKey,
                "AddCardProductSelection",
                new List<KeyValuePair<string, string>>()
                {
                    new KeyValuePair<string, string>("ProductRef", _productReference)
                });

            return _navigationService.NavigateToAsync("HomePage", "AddCard");
        }

        /// <summary>
        /// The click source is fixed to the one-product home whatever the content type.
        /// </summary>
        private Task OpenNotificationsNavBarCommandExecutedAsync()
        {
            _eventTracker.Click("NavigateToNotifications", "HomeOneProduct", "NotificationList");
            return _navigationService.NavigateToAsync("HomePage", "NotificationList");
        }

        /// <summary>
        /// Public so a deeplink can be opened from outside as well as after login. When the
        /// deeplink resolves to no notification, nothing is tracked and no navigation happens.
        /// </summary>
        public async Task OpenNotificationsDetailsAsync(string deeplink, CancellationToken cancellationToken)
        {
            BatchNotificationContent batchNotification = await _customerEngagementService.GetNotificationAsync(deeplink, cancellationToken);

            if (batchNotification != null)
            {
                _eventTracker.Click("NavigateToNotifications", "HomeOneProduct", "NotificationDetails");
                await _navigationService.NavigateToAsync("HomePage", "NotificationDetails", new NotificationParameter(batchNotification, true));
            }
        }

        /// <summary>
        /// The TaskManager supplies the cancellation token for the load.
        /// </summary>
        private Task ExecuteLoadContentAsync()
        {
            // The command reloads without forcing a clean update, so cached data may be served.
            return TaskManager.ExecuteWithCancellationToken(ct => LoadContentAsync(UpdateMode.None, ct));
        }

        /// <summary>
        /// Runs the start sequence in order: read the parameter, set the view context and button
        /// flags, open a pending notification if one is due, refresh the unread flag, then load. It
        /// returns quietly, leaving the screen empty, when there is no parameter reader or no
        /// parameter.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            if (ParameterReader is null)
            {
                return;
            }

            _parameter = await ParameterReader.ReadAsync<SingleCardParameter>();

            if (_parameter is null)
            {
                return;
            }

            // Set before any load, because the card fetches and the balance selection in
            // SetDataAsync read it.
            _balanceProductReference = _parameter.ProductReference;
            // The tracking page key depends on the view: the last-transactions view is tracked as
            // the one-product home, any other as card details.
            _trackingPageKey = _parameter.ContentType == HomeContentType.TransactionsLast ? "HomeOneProduct" : "CardDetails";

            // ContentType is an auto-property with no change notification of its own, so the
            // change is announced by hand.
            ContentType = _parameter.ContentType;
            RaisePropertyChanged(nameof(ContentType));
            // Resetting here stops a restarted view from exposing the previous card's type before
            // the new card arrives.
            CardType = CardTypes.Undefined;
            // Each flag awaits its own service call in sequence, so a slow feature check delays
            // everything after it, including the first load.
            IsAddCardButtonVisible = await _featureFlippingService.IsActiveAsync(Feature.AddNewProduct, cancellationToken);
            IsNotificationsButtonVisible = await _customerEngagementService.IsBatchInboxEnabledAsync(cancellationToken);
            if (IsNotificationsButtonVisible)
            {
                // The pending deeplink is reset before it is opened, so it opens only once after
                // login, even if opening fails.
                if (_customerEngagementService.ShouldOpenNotificationAfterLogin())
                {
                    string deeplink = _customerEngagementService.GetNotificationDeeplinkToOpenAfterLogin();
                    _customerEngagementService.ResetOpenNotificationAfterLogin();
                    await OpenNotificationsDetailsAsync(deeplink, cancellationToken);
                }
                // Checked after any notification has been opened, so the flag reflects the inbox
                // at this point.
                IsUnreadInboxNotification = await _customerEngagementService.HasUnreadInboxNotificationsAsync(cancellationToken);
            }

            // Cancellation is checked before the content load, because the calls above may have
            // taken a while.
            cancellationToken.ThrowIfCancellationRequested();
            // The first load uses UpdateMode.None, like the load command.
            await LoadContentAsync(UpdateMode.None, cancellationToken);
        }

        /// <summary>
        /// Loads through GetContentAsync and catches only ServiceException, so other exceptions and
        /// cancellations reach the caller. The card reference always comes from the parameter,
        /// never from the card already shown.
        /// </summary>
        private async Task LoadContentAsync(UpdateMode updateMode, CancellationToken cancellationToken)
        {
            // In the last-transactions view this reference is ignored, because that view loads the
            // cards list. In the single-product view a null or blank reference makes the load just
            // redraw the current card.
            var cardReference = _parameter?.CardReference;
            var errorCatched = false;

            try
            {
                await GetContentAsync(cardReference, updateMode, cancellationToken);
            }
            catch (DradaDor.Base.Services.ErrorManagement.Exceptions.ServiceException)
            {
                // The flag keeps the fallback call outside the catch block, so an error in the
                // fallback itself is not swallowed by the same handler.
                errorCatched = true;
            }

            // The cached card is used as a fallback only for the single-product view. The
            // last-transactions view keeps whatever it showed before the service error.
            if (errorCatched && ContentType == HomeContentType.SingleProduct)
            {
                await GetCachedCardAsync(cardReference, cancellationToken);
            }
        }

        /// <summary>
        /// Reload hook. It refreshes the unread flag, then either reuses the card through
        /// GetCachedCardAsync or fetches again with a clean update. It works from the card on
        /// screen, not from the parameter, so before any load both paths receive a null reference.
        /// </summary>
        protected override async Task ExecuteReloadAsync(CancellationToken cancellationToken)
        {
            if (IsNotificationsButtonVisible)
            {
                IsUnreadInboxNotification = await _customerEngagementService.HasUnreadInboxNotificationsAsync(cancellationToken);
            }
            // The busy count is raised here and again inside GetContentAsync. Both use finally
            // blocks, so the nested counts always return to their earlier value.
            IncrementBusyCounter();
            try
            {
                // When the cards cache is still valid, the reload reuses the cached card.
                // Otherwise it fetches again with a clean update.
                var cardsCacheValidValue = await (await _cardsAppServiceFactory.GetCardsCacheValidAsync(cancellationToken)).GetAsync(cancellationToken);
                if (cardsCacheValidValue)
                {
                    await GetCachedCardAsync(_card?.CardReference, cancellationToken);
                }
                else
                {
                    await GetContentAsync(_card?.CardReference, UpdateMode.Clean, cancellationToken);
                }
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Refresh path, used with UpdateMode.Clean. The product reference passed in is put into
        /// the cache-clean list as given, even when it is null.
        /// </summary>
        private async Task GetContentAndCheckNumberOfCardsAsync(string cardReference, string productRef, UpdateMode updateMode, CancellationToken cancellationToken)
        {
            if (IsNotificationsButtonVisible)
            {
                IsUnreadInboxNotification = await _customerEngagementService.HasUnreadInboxNotificationsAsync(cancellationToken);
            }
            if (updateMode == UpdateMode.Clean)
            {
                // The engagement layout cache for this product is cleared first, so GetLayoutAsync
                // below fetches a fresh composition. The result itself is not used.
                var cacheCleanResult = await (await _engagementLayoutAppServiceFactory.CleanCacheAsync(new List<string> { productRef }, cancellationToken)).GetAsync(cancellationToken);
            }

            // If another load holds the semaphore, this call returns at once. The fire-and-forget
            // reload below still runs in that case.
            await GetContentAsync(cardReference, updateMode, cancellationToken);

            // After a pull-to-refresh in the last-transactions view, the reload command is also
            // started without being awaited.
            if (ReloadContentAsyncCommand != null
                && ContentType == HomeContentType.TransactionsLast)
            {
                ReloadContentAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(ErrorHandler, cancellationToken);
            }
        }

        /// <summary>
        /// Core load, which only one caller at a time can run. It picks the card according to the
        /// content type, stores it in _card, then redraws through SetDataAsync. A fetch that
        /// returns null still overwrites _card, but SetDataAsync then ignores it and the old cells
        /// stay on screen.
        /// </summary>
        private async Task GetContentAsync(string cardReference, UpdateMode updateMode, CancellationToken cancellationToken)
        {
            // The semaphore is created lazily because Cleanup disposes it and sets it to null. A
            // later load after Cleanup gets a fresh one.
            if (_semaphoreSlim == null)
            {
                _semaphoreSlim = new SemaphoreSlim(1, 1);
            }

            // A zero timeout makes this a non-blocking try: if a load is already running, this
            // call returns at once and its request is dropped, not queued. A reload that arrives
            // mid-load therefore has no effect.
            if (!await _semaphoreSlim.WaitAsync(TimeSpan.Zero, cancellationToken))
            {
                return;
            }

            // The busy count is raised only after the semaphore is acquired, so a dropped request
            // does not touch the busy state.
            IncrementBusyCounter();
            try
            {
                // With a blank card reference in the single-product view, neither branch runs and
                // the card already in _card is drawn again.
                if (ContentType == HomeContentType.SingleProduct && !string.IsNullOrWhiteSpace(cardReference))
                {
                    // The splash check runs only in the single-product view, and only after
                    // cancellation has been checked.
                    _card = await GetCardDetailAsync(cardReference, updateMode, cancellationToken);
                    cancellationToken.ThrowIfCancellationRequested();
                    await DisplayWalletSplashScreenAsync(_card, cancellationToken);
                }
                else if (ContentType == HomeContentType.TransactionsLast)
                {
                    // GetCardAsync may also start a background reload when the account does not
                    // hold exactly one card.
                    _card = await GetCardAsync(updateMode, cancellationToken);
                }

                // Checked again before drawing, so a cancelled load does not replace the cells on
                // screen.
                cancellationToken.ThrowIfCancellationRequested();
                await SetDataAsync(_card, updateMode, cancellationToken);
            }
            finally
            {
                // The null-conditional covers Cleanup having cleared the semaphore while this load
                // was still awaiting.
                _semaphoreSlim?.Release();
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Fallback and reload path. It fetches the card by card and parameter product reference
        /// without passing an update mode, so the fetch uses that call's default. It does not take
        /// the semaphore that guards GetContentAsync.
        /// </summary>
        private async Task GetCachedCardAsync(string cardReference, CancellationToken cancellationToken)
        {
            var cachedCardResult = await (await _cardsAppServiceFactory.GetCardByCardAndProductReferenceAsync(cardReference, _balanceProductReference, cancellationToken))
                .GetAsync(cancellationToken);

            // A null result leaves the card on screen in place, so later commands still see the
            // last known card.
            _card = cachedCardResult ?? _card;
            // The cells are built with UpdateMode.OfflineByDefault, which is passed on to the
            // transaction and balance-detail fetches.
            await SetDataAsync(cachedCardResult, UpdateMode.OfflineByDefault, cancellationToken);
        }

        /// <summary>
        /// Draws a card. It does nothing for a null card. Otherwise it logs a display event,
        /// updates the brand and product reference from the selected balance, sets the card type
        /// and replaces all cells.
        /// </summary>
        private async Task SetDataAsync(Card card, UpdateMode updateMode, CancellationToken cancellationToken)
        {
            if (card == null)
            {
                return;
            }

            // Logged on every successful draw, including reloads and refreshes, not only on the
            // first display.
            _eventTracker.Display(
                _trackingPageKey,
                new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("ProductRef", card.ProductReference)
                });

            // Brand and product reference are updated only when the first balance entry exists.
            // Otherwise the previous values are kept.
            if (card.Balances?.Count > 0 && card.Balances[0] != null)
            {
                // The balance is chosen by the product reference passed in the parameter, not the
                // card's own one. _productReference then follows that balance and is null when no
                // balance matches.
                Balance balance = card.GetBalance(_balanceProductReference);
                if (ContentType == HomeContentType.SingleProduct)
                {
                    CardProduct = balance?.Brand;
                }
                _productReference = balance?.ProductReference;
            }

            // Set before the cells are built. The new cell list is assigned only after every
            // section has finished, so a cancellation or a section error keeps the previous cells.
            CardType = card.Type;
            CellViewModels = await GetCellViewModelsAsync(card, updateMode, cancellationToken);
        }

        /// <summary>
        /// Used only by the last-transactions view. It fetches the whole cards list with the
        /// requested update mode.
        /// </summary>
        private async Task<Card> GetCardAsync(UpdateMode updateMode, CancellationToken cancellationToken)
        {
            var cardsServiceFactoryResult = await (await _cardsAppServiceFactory.GetCardsAsync(cancellationToken: cancellationToken, updateMode: updateMode))
                .GetAsync(cancellationToken);

            // A null list gives a null card, which SetDataAsync ignores.
            if (cardsServiceFactoryResult == null)
            {
                return null;
            }

            // Any card count other than exactly one, including zero, starts the reload command
            // without waiting for it. This view is built for a single card.
            if (cardsServiceFactoryResult.Count != 1 && ReloadContentAsyncCommand != null)
            {
                ReloadContentAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(ErrorHandler, cancellationToken);
            }

            // Only the first card is shown. An empty list gives null, and SetDataAsync then leaves
            // the screen unchanged.
            return cardsServiceFactoryResult.Count > 0 ? cardsServiceFactoryResult[0] : null;
        }

        /// <summary>
        /// Fetches the card that matches both the card reference and the parameter's product
        /// reference, using the requested update mode. It may return null, which leaves the old
        /// cells on screen.
        /// </summary>
        private async Task<Card> GetCardDetailAsync(string cardRef, UpdateMode updateMode, CancellationToken cancellationToken)
        {
            var cardDetailWalletResult = await (await _cardsAppServiceFactory
                .GetCardByCardAndProductReferenceAsync(cardRef, _balanceProductReference, cancellationToken: cancellationToken, updateMode: updateMode))
                    .GetAsync(cancellationToken);
            return cardDetailWalletResult;
        }

        /// <summary>
        /// Pull-to-refresh hook. It always uses a clean update, and it takes both references from
        /// the card on screen rather than from the parameter.
        /// </summary>
        protected override Task RefreshDataAsync(CancellationToken cancellationToken)
        {
            return GetContentAndCheckNumberOfCardsAsync(_card?.CardReference, _card?.ProductReference, UpdateMode.Clean, cancellationToken);
        }

        /// <summary>
        /// Runs in parallel with the other sections and only decides whether the pending-requests
        /// cell may be added.
        /// </summary>
        private async Task<bool> AreAnyPendingRequestsAvailableAsync(CancellationToken cancellationToken)
        {
            // Pending requests are looked up only when the in-app challenge is enabled in the
            // country configuration. A missing configuration counts as disabled.
            bool isScaInAppChallengeEnabled = (await _countryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken))?.Sca?.IsInAppChallengeAvailable == true;

            if (!isScaInAppChallengeEnabled)
            {
                return false;
            }

            // Only pending transactions of the Authentication type are counted.
            var pendingRequests = await _scaFacade.GetPendingTransactionsAsync(AuthenticationTransactionType.Authentication, cancellationToken);

            // A null result counts as no pending requests.
            return pendingRequests?.Count > 0;
        }

        /// <summary>
        /// Builds the cells for one card. The sections are built in parallel and then added in a
        /// fixed order: big card, SMS payment, transaction, balance detail, wallet, pending
        /// requests, layout, footer. For example, with SMS payment and balance detail off, an empty
        /// wallet and no pending requests, the list is big card, transaction, the layout cells,
        /// then the footer. Builders that do not catch their own errors let the exception out of
        /// WhenAll, and no list is returned.
        /// </summary>
        private async Task<List<CellViewModelBase>> GetCellViewModelsAsync(Card card, UpdateMode updateMode, CancellationToken cancellationToken)
        {
            var cellViewModels = new List<CellViewModelBase>();
            if (card == null)
            {
                // A null card gives an empty list with no footer. SetDataAsync never calls this
                // with a null card.
                return cellViewModels;
            }

            // All sections are started together and awaited together. The order of the Add calls
            // below, not completion order, sets the order on screen.
            var bigCardCellViewModelTask = GetBigCardsCellAsync(card, cancellationToken);
            var walletButtonCellViewModelTask = GetWalletCellAsync(card, cancellationToken);
            // The pending-requests cell is built up front but added only when requests exist and
            // the view is the last-transactions one.
            var pendingRequestCellViewModel = GetPendingRequestCellViewModel();

            var layoutCellsTask = GetLayoutAsync(card, cancellationToken);

            var transactionCellTask = GetTransactionCellViewModelAsync(card, updateMode, cancellationToken);
            // The balance-detail builder reads _card and _productReference instead of the card
            // argument. SetDataAsync has already set both for the card being drawn.
            var balanceDetailCellTask = GetBalanceDetailCellViewModelAsync(updateMode, cancellationToken);
            var pendingRequestsTask = AreAnyPendingRequestsAvailableAsync(cancellationToken);

            // After WhenAll every task has finished, so the awaits below only read results. If any
            // task failed, WhenAll throws before anything is added.
            await Task.WhenAll(bigCardCellViewModelTask, walletButtonCellViewModelTask, layoutCellsTask, transactionCellTask, balanceDetailCellTask, pendingRequestsTask);

            //  Big card
            var bigCardCellViewModel = await bigCardCellViewModelTask;
            cellViewModels.Add(bigCardCellViewModel);
            cancellationToken.ThrowIfCancellationRequested();

            //  Sms payment
            if (await _featureFlippingService.IsActiveAsync(Feature.SmsPayment, cancellationToken))
            {
                // CurrentBalanceSettings reads _card and _productReference. Both are set in
                // SetDataAsync before this method runs.
                if (CurrentBalanceSettings?.IsRequestForFundsFieldDisplayed == true || CurrentBalanceSettings?.IsRequestStatementsFieldDisplayed == true)
                {
                    var smsPaymentCellViewModel = GetSmsPaymentCellViewModel();
                    cellViewModels.Add(smsPaymentCellViewModel);
                }
            }

            //  Transaction
            var transactionCell = await transactionCellTask;
            // Always added, because the builder returns an empty, error or last-transaction cell
            // and never null.
            cellViewModels.Add(transactionCell);
            cancellationToken.ThrowIfCancellationRequested();

            //  Balance Detail
            var balanceDetailCell = await balanceDetailCellTask;
            // Null means the section is switched off or no card reference is available.
            if (balanceDetailCell != null)
            {
                cellViewModels.Add(balanceDetailCell);
            }

            cancellationToken.ThrowIfCancellationRequested();

            var walletButtonCellViewModel = await walletButtonCellViewModelTask;

            // The wallet cell is shown only when it holds at least one button.
            if (walletButtonCellViewModel.WalletButtons != null
                && walletButtonCellViewModel.WalletButtons.Count > 0)
            {
                cellViewModels.Add(walletButtonCellViewModel);
            }

            var arePendingRequestsAvailable = await pendingRequestsTask;

            // The lookup runs for both views, but the cell is only added in the last-transactions
            // view.
            if (arePendingRequestsAvailable
                && ContentType == HomeContentType.TransactionsLast)
            {
                cellViewModels.Add(pendingRequestCellViewModel);
            }

            //  Layout
            var buildedLayout = await layoutCellsTask;
            // Layout cells follow all fixed cells. The footer always comes last.
            cellViewModels.AddRange(buildedLayout);

            // A new footer is created on every build.
            cellViewModels.Add(new FooterCellViewModel());
            return cellViewModels;
        }

        /// <summary>
        /// Gets the shared wallet command and the balance settings as they stand when the cell is
        /// built.
        /// </summary>
        private CellViewModelBase GetSmsPaymentCellViewModel()
        {
            return new HomeSmsPaymentsCellViewModel(NavToWalletAsyncCommand, CurrentBalanceSettings);
        }

        /// <summary>
        /// Builds the wallet-buttons cell. The payment buttons are filled first, then the SMS
        /// button may be added. The caller drops the cell when it ends up with no buttons.
        /// </summary>
        private async Task<WalletButtonsCellViewModel> GetWalletCellAsync(Card card, CancellationToken cancellationToken)
        {
            var walletButtonCellViewModel = new WalletButtonsCellViewModel(card, NavToWalletAsyncCommand, _paymentManager);
            await walletButtonCellViewModel.SetPaymentInformationAsync(cancellationToken);

            if (await _featureFlippingService.IsActiveAsync(Feature.SmsPayment, cancellationToken))
            {
                if (CurrentBalanceSettings?.IsRequestSmsPaymentFieldDisplayed == true)
                {
                    // The SMS payment button is appended after the provider buttons have been
                    // filled. That makes the wallet cell non-empty even when no payment provider
                    // applies.
                    walletButtonCellViewModel.WalletButtons.Add((PaymentButtonType.RequestSmsPayment, DigitalCardStatus.Unknown));
                }
            }

            return walletButtonCellViewModel;
        }

        /// <summary>
        /// The cell receives the pending-requests command that opens the request list.
        /// </summary>
        private PendingRequestsCellViewModel GetPendingRequestCellViewModel()
        {
            return new PendingRequestsCellViewModel(SelectPendingRequestsAsyncCommand);
        }

        /// <summary>
        /// Builds the big card. Its type follows the content type, and it shows the user's first
        /// name and the balance selected by the parameter's product reference. Only a
        /// ServiceException from the profile call is absorbed. A profile that comes back null gives
        /// a null first name rather than an empty one.
        /// </summary>
        private async Task<BigCardCellViewModel> GetBigCardsCellAsync(Card card, CancellationToken cancellationToken)
        {
            var cardType = ContentType == HomeContentType.SingleProduct
                ? BigCardType.SingleProductHome
                : BigCardType.MultiProductHome;
            var bigCardCellViewModel = new BigCardCellViewModel(cardType, _cardsAppServiceFactory, _cardIdentifierService, _amountDisplayService, _navigationService, ErrorHandler, _featureFlippingService, _paymentManager, _activateCardFactory, _eventTracker, _countryFeaturesConfigurationProvider);
            string userFirstName;

            try
            {
                // The profile is fetched with UpdateMode.None, even during a clean refresh.
                var userProfileServiceFactoryResult = await (await _userProfileAppServiceFactory.GetUserProfileAsync(UpdateMode.None, cancellationToken))
                    .GetAsync(cancellationToken);
                userFirstName = userProfileServiceFactoryResult?.FirstName;
            }
            catch (DradaDor.Base.Services.ErrorManagement.Exceptions.ServiceException)
            {
                // A failed profile call does not block the big card. The name falls back to an
                // empty string.
                userFirstName = string.Empty;
            }

            await bigCardCellViewModel.SetDataAsync(new BigCardCellViewModelParameters(card, userFirstName, _balanceProductReference), cancellationToken);
            return bigCardCellViewModel;
        }

        /// <summary>
        /// Command entry. Every button except the contacts SMS one is handled through the
        /// TaskManager, which supplies the cancellation token.
        /// </summary>
        private Task NavigateToWalletAsync(PaymentButtonType paymentButtonType)
        {
            // The contacts SMS payment button triggers no navigation from this screen.
            if (paymentButtonType == PaymentButtonType.ContactsSmsPayment)
            {
                return Task.CompletedTask;
            }
            return TaskManager.ExecuteWithCancellationToken(ct => NavigateToWalletAsync(paymentButtonType, ct));
        }

        /// <summary>
        /// Routes a wallet button either to the SMS flow or to a contactless payment provider.
        /// Provider errors are all handled here: payment exceptions go to the payment manager and
        /// every other exception goes to ErrorHandler, so none reach the command.
        /// </summary>
        private async Task NavigateToWalletAsync(PaymentButtonType paymentButtonType, CancellationToken cancellationToken)
        {
            // SMS-based buttons open a configured URL through an authentication strategy instead
            // of a payment provider.
            if (paymentButtonType == PaymentButtonType.RequestSmsPayment
                || paymentButtonType == PaymentButtonType.RequestForFunds
                || paymentButtonType == PaymentButtonType.RequestStatements)
            {
                // The click is logged before the SMS flow checks its configuration, so it is
                // recorded even when nothing opens.
                _eventTracker.Click(_card?.ProductReference, "SetUpWallet", "HomeOneCard", paymentButtonType.ToString());
                await NavigateToWalletForSmsPaymentAsync(paymentButtonType, cancellationToken);
                return;
            }

            // Maps the button to a contactless payment kind, which selects the provider.
            ContactLessPayment contactLessPaymentType = PaymentHelper.PaymentButtonTypeToContactLessPayment(paymentButtonType);
            IPaymentFacade paymentProvider = await _paymentManager.GetPaymentProviderAsync(contactLessPaymentType, cancellationToken);

            // A button with no matching provider does nothing.
            if (paymentProvider == null)
            {
                return;
            }

            try
            {
                IncrementBusyCounter();
                // The provider receives the whole card on screen together with the card-details
                // page key.
                await paymentProvider.NavigateToPaymentAsync("CardDetails", _card, cancellationToken);
            }
            catch (GeneralPaymentException generalPaymentException)
            {
                await _paymentManager.HandleGeneralPaymentExceptionAsync(generalPaymentException, cancellationToken);
            }
            catch (Exception exception)
            {
                await ErrorHandler.HandleErrorAsync(exception, cancellationToken);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Opens the configured content for one of the three SMS buttons. The authentication
        /// strategy for that button type does the actual opening. Any other button type, or missing
        /// content, returns without opening anything.
        /// </summary>
        private async Task NavigateToWalletForSmsPaymentAsync(PaymentButtonType paymentButtonType, CancellationToken cancellationToken)
        {
            // A null configuration falls into each case's empty-content check, so it simply
            // returns.
            var countryFeaturesConfiguration = await _countryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken);
            string url = string.Empty;

            // Each SMS button needs its own configured content. If that content is missing,
            // nothing opens.
            switch (paymentButtonType)
            {
                case PaymentButtonType.RequestSmsPayment:
                    if (string.IsNullOrEmpty(countryFeaturesConfiguration?.SmsPayment?.Content))
                    {
                        return;
                    }
                    url = countryFeaturesConfiguration.SmsPayment.Content;
                    break;
                case PaymentButtonType.RequestForFunds:
                    if (string.IsNullOrEmpty(countryFeaturesConfiguration?.SmsPaymentAskForFunds?.Content))
                    {
                        return;
                    }
                    url = countryFeaturesConfiguration.SmsPaymentAskForFunds.Content;
                    break;
                case PaymentButtonType.RequestStatements:
                    if (string.IsNullOrEmpty(countryFeaturesConfiguration?.SmsPaymentStatements?.Content))
                    {
                        return;
                    }
                    url = countryFeaturesConfiguration.SmsPaymentStatements.Content;
                    break;
                default:
                    return;
            }

            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            // A strategy is requested for each tap, keyed by the button type.
            var authenticationStrategy = await _authenticationStrategyFactory.GetAsync(paymentButtonType, cancellationToken);
            await authenticationStrategy.OpenAsync(url, cancellationToken);
        }

        /// <summary>
        /// Builds the engagement layout cells in the order the composition lists its sections. The
        /// bare catch turns any exception, including a cancellation, into a single error cell, so
        /// layout failures never stop the rest of the screen.
        /// </summary>
        private async Task<List<CellViewModelBase>> GetLayoutAsync(Card card, CancellationToken ct)
        {
            var buildedLayout = new List<CellViewModelBase>();
            // The layout is empty when the layout feature is off or the product is undefined. This
            // is not an error.
            if (card == null || !await _featureFlippingService.IsActiveAsync(Feature.DisplayLayout, ct)
                || card.HasUndefinedProduct)
            {
                return buildedLayout;
            }

            // The current region is handed to every banner cell built below.
            var currentRegion = _localize.GetCurrentRegion();
            // The localized text stores line breaks as a literal backslash-n sequence, which is
            // turned into real new lines.
            var errorString = Strings.Home_Layout_Error_Text.Replace("\\n", Environment.NewLine);

            try
            {
                // The country configuration is passed into the composition request.
                var countryFeaturesConfiguration = await _countryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(ct);
                IReadOnlyList<ILayoutPart> answer = null;
                if (!string.IsNullOrEmpty(card.ProductReference))
                {
                    // The composition is requested for this card's product alone.
                    answer = await (await _engagementLayoutAppServiceFactory.GetEngagementLayoutCompositionAsync(new List<string> { card.ProductReference }, countryFeaturesConfiguration, ct))
                        .GetAsync(ct);
                }

                if (answer != null)
                {
                    // Sections of any type other than the three handled cases are skipped, because
                    // the switch has no default.
                    var tasks = new List<Task>();
                    for (var i = 0; i < answer.Count; i++)
                    {
                        var request = answer[i];
                        
                        switch (request.Type)
                        {
                            case LayoutSectionType.Banner:
                                // A banner-typed section whose payload is not a banner section is
                                // skipped.
                                if (!(request is LayoutPart<BannerSection> banner))
                                {
                                    break;
                                }

                                // A banner section is skipped when none of its banners is valid
                                // for this card's product.
                                if (_layoutService.GetValidBanners(banner.Data.Items, new List<string> { card.ProductReference }).Count == 0)
                                {
                                    break;
                                }

                                // Each banner cell gets a one-entry map from this card's product
                                // reference to its card type, and uses the one-card home as its
                                // page key.
                                var bannerVm = new BannerSectionCellViewModel(_navigationService, _layoutService, "HomeOneCard", new Dictionary<string, CardTypes>() { { card.ProductReference, card.Type } }, _eventTracker, currentRegion);
                                tasks.Add(bannerVm.SetDataAsync(banner.Data, ct));
                                buildedLayout.Add(bannerVm);
                                break;

                            case LayoutSectionType.Chatbot:
                                // Chatbot sections are added without a payload check. The cell
                                // receives the tracking key and the product reference as its data.
                                var chatBotVm = new ChatbotCellViewModel(_countryFeaturesConfigurationProvider, _browserService, _eventTracker, TaskManager);
                                tasks.Add(chatBotVm.SetDataAsync((_trackingPageKey, card.ProductReference), ct));
                                buildedLayout.Add(chatBotVm);

                                break;

                            case LayoutSectionType.CommunicationBanner:
                                // A communication-typed section whose payload is not a
                                // communication item is skipped.
                                if (!(request is LayoutPart<CommunicationItem> communication))
                                {
                                    break;
                                }

                                var communicationBannerVm = new CommunicationBannerCellViewModel(_browserService, TaskManager);
                                tasks.Add(communicationBannerVm.SetDataAsync(communication.Data, ct));
                                buildedLayout.Add(communicationBannerVm);
                                break;
                        }
                    }

                    // Section data is loaded in parallel. The cells are already in list order, so
                    // completion order does not matter.
                    await Task.WhenAll(tasks);
                }
                else
                {
                    // A missing composition, such as from an empty product reference, shows the
                    // layout error cell.
                    buildedLayout.Add(new ErrorSectionCellViewModel(errorString));
                }
            }
            catch
            {
                // Any failure adds one error cell. Cells already added to the list stay in it.
                buildedLayout.Add(new ErrorSectionCellViewModel(errorString));
            }

            return buildedLayout;
        }

        /// <summary>
        /// Returns one of three cells: an empty cell, an error cell for a ServiceException, or the
        /// latest transaction. Other exceptions propagate to the caller. The card is never null
        /// here, because the caller returns early for a null card.
        /// </summary>
        private async Task<CellViewModelBase> GetTransactionCellViewModelAsync(Card card, UpdateMode updateMode, CancellationToken cancellationToken)
        {
            // Cards with an undefined product get the empty transaction cell without any service
            // call.
            if (card.HasUndefinedProduct)
            {
                return new HomeTransactionEmptyCellViewModel();
            }

            try
            {
                // Only the first page of up to 50 transactions is requested, since just the latest
                // one is shown.
                IReadOnlyList<Transaction> transactions = await (await _transactionsAppServiceFactory.GetTransactionsAsync(
                        card?.CardReference,
                        card?.ProductReference,
                        card?.CardClass,
                        card?.AccountReference,
                        updateMode,
                        0,
                        50,
                        cancellationToken))
                    .GetAsync(cancellationToken);

                // Zero-amount filtering happens before picking the last transaction, so a
                // filtered-out entry is never shown.
                var filteredCollectionTransactions = await _transactionZeroFilteringService.FilterAsync(transactions, cancellationToken);

                // The configured status type decides how the transaction's status and amount kind
                // are shown.
                var transactionsStatusTypeResult = await (await _transactionsAppServiceFactory.GetTransactionStatusTypeAsync(cancellationToken))
                    .GetAsync(cancellationToken);
                var statusType = transactionsStatusTypeResult;

                Transaction lastTransaction;
                // An empty filtered list and a list of only null entries both lead to the empty
                // cell.
                if (filteredCollectionTransactions != null && filteredCollectionTransactions.Count != 0)
                {
                    if ((lastTransaction = GetLastTransaction(filteredCollectionTransactions)) == null)
                    {
                        return new HomeTransactionEmptyCellViewModel();
                    }
                }
                else
                {
                    return new HomeTransactionEmptyCellViewModel();
                }

                // A contactless payment still pending is always shown with the Sent status,
                // whatever status type is configured.
                if (lastTransaction.FinalizedStatus == TransactionFinalizedStatus.ContactLessPaymentPending)
                {
                    statusType = TransactionsStatusType.Sent;
                }

                // The amount display kind is read only once a transaction is known to exist.
                var amountDisplayKind = await _amountDisplayService.GetTransactionAmountDisplayKindAsync(cancellationToken);

                var kindToDisplay = TransactionHelper.GetTransactionDisplayKind(lastTransaction, statusType);
                var statusText = TransactionHelper.GetStatusText(lastTransaction, statusType);

                // The see-all action is passed in as the cell's navigation handler.
                var transactionCellViewModel = new HomeTransactionCellViewModel(HomeTransactionCellType.LastTransaction, amountDisplayKind, kindToDisplay, statusText, TransactionSeeAllNavigationAsync);
                await transactionCellViewModel.SetDataAsync(lastTransaction, cancellationToken);

                return transactionCellViewModel;
            }
            catch (DradaDor.Base.Services.ErrorManagement.Exceptions.ServiceException serviceException)
            {
                // The error cell is filled with the error kind of the failed call.
                var errorCell = new HomeTransactionErrorCellViewModel();
                await errorCell.SetDataAsync(serviceException.ErrorKind, cancellationToken);

                return errorCell;
            }
        }

        /// <summary>
        /// This returns the first non-null entry. It relies on the list arriving newest first and
        /// returns null when every entry is null.
        /// </summary>
        private static Transaction GetLastTransaction(IEnumerable<Transaction> transactions)
        {
            foreach (var transaction in transactions)
            {
                if (transaction is null)
                {
                    continue;
                }

                return transaction;
            }

            return null;
        }

        /// <summary>
        /// Opens the full transaction list for the card on screen. It uses the selected balance's
        /// product reference, not the card's own one, both for tracking and for the navigation
        /// parameter.
        /// </summary>
        private Task TransactionSeeAllNavigationAsync()
        {
            _eventTracker.Click("SeeAllTransactions", _trackingPageKey, "TransactionList",
                new List<KeyValuePair<string, string>>()
                {
                    new KeyValuePair<string, string>("ProductRef", _productReference)
                });
            var cardParameter = new CardParameter(_card?.CardReference, _productReference, _card?.CardClass, _card?.AccountReference);
            return _navigationService.NavigateToAsync("HomePage", "TransactionList", cardParameter);
        }

        /// <summary>
        /// Builds the balance-detail cell from _card and _productReference. It groups the balances
        /// that expire on the earliest day into one amount and one date. Only a ServiceException
        /// becomes an error cell; other exceptions propagate.
        /// </summary>
        private async Task<CellViewModelBase> GetBalanceDetailCellViewModelAsync(UpdateMode updateMode, CancellationToken cancellationToken)
        {
            // A null result means no balance detail cell at all. An empty detail list gives the
            // empty top-up cell instead.
            if (!await _featureFlippingService.IsActiveAsync(Feature.BalanceDetail, cancellationToken) || string.IsNullOrEmpty(_card?.CardReference) || _balanceDetailsAppServiceFactory == null)
            {
                return null;
            }

            try
            {
                // The details are fetched for the selected balance's product reference, which may
                // differ from the card's own one.
                var balanceDetailsFactoryResult = await (await _balanceDetailsAppServiceFactory.GetBalanceDetailsAsync(_productReference, _card?.CardReference, updateMode, cancellationToken))
                    .GetAsync(cancellationToken);
                var balanceDetail = balanceDetailsFactoryResult;

                if (balanceDetail == null || balanceDetail.Count <= 0)
                {
                    return new HomeTopUpEmptyCellViewModel();
                }

                // This setting decides whether the cell shows an amount and a date.
                var topUpBalanceDetailEnabled = await _balanceDetailsService.TopUpBalanceDetailsBannerDisplayAsync(cancellationToken);

                // With the top-up banner disabled, the cell is built without amount or date.
                if (!topUpBalanceDetailEnabled)
                {
                    return new HomeTopUpCellViewModel(_productReference, _card?.CardReference, _navigationService, _eventTracker);
                }

                // The currency of this entry is used for display. It is reassigned to whichever
                // entry holds the earliest date.
                var firstExpiringBalance = balanceDetail.FirstOrDefault(bd => bd.ExpirationDate != null);
                if (firstExpiringBalance == null)
                {
                    // Details with no expiry date at all give the empty top-up cell, just as an
                    // empty list does.
                    return new HomeTopUpEmptyCellViewModel();
                }

                // Only the date part is compared, so balances expiring at different times on the
                // same day are grouped together.
                DateTime? firstExpiringDate = firstExpiringBalance.ExpirationDate?.Date;
                var totalRemainingAmount = default(decimal);

                foreach (var expiringBalance in balanceDetail)
                {
                    if (expiringBalance.ExpirationDate == null)
                    {
                        continue;
                    }

                    // This finds the earliest expiry day and sums every balance that expires on
                    // that day. Entries of 1500 and 500 on the same earliest day, plus 2000 a week
                    // later, give a total of 2000. The seed entry is counted through the
                    // equal-date branch, since its date matches the starting value.
                    if (expiringBalance.ExpirationDate.Value.Date < firstExpiringDate)
                    {
                        firstExpiringDate = expiringBalance.ExpirationDate?.Date;
                        // A strictly earlier day restarts the total with this entry's amount,
                        // dropping what had been summed for a later day.
                        totalRemainingAmount = expiringBalance.RemainingAmount;
                        firstExpiringBalance = expiringBalance;
                    }
                    else if (expiringBalance.ExpirationDate?.Date == firstExpiringDate)
                    {
                        totalRemainingAmount += expiringBalance.RemainingAmount;
                    }
                }

                // The display kind is passed both to the amount formatting and to the cell itself.
                var amountDisplayKind = await _amountDisplayService.GetBalanceDetailAmountDisplayKindAsync(cancellationToken);
                // RemainingAmount is in hundredths of the currency unit, so a total of 2000 is
                // shown as 20.00 in the balance's currency.
                var balanceAmountValue = (totalRemainingAmount / 100).ToFormattedAmount(firstExpiringBalance.Currency, amountDisplayKind);
                // The "d" format is the short date pattern of the current culture.
                var firstExpiringDateValue = firstExpiringDate.Value.Date.ToString(DefaultDateFormat);

                // The final flag is true only when the amount expiring on the earliest day is
                // above zero.
                return new HomeTopUpCellViewModel(_productReference, _card?.CardReference, _navigationService, _eventTracker, balanceAmountValue, amountDisplayKind, firstExpiringDateValue, firstExpiringBalance.Currency, totalRemainingAmount > decimal.Zero);
            }
            catch (DradaDor.Base.Services.ErrorManagement.Exceptions.ServiceException serviceException)
            {
                // The error cell is filled with the error kind of the failed call.
                var cell = new HomeTopUpErrorCellViewModel();
                await cell.SetDataAsync(serviceException.ErrorKind, cancellationToken);

                return cell;

            }
        }

        /// <summary>
        /// Returns false for a null card or when the merged visuals do not ask for a splash screen.
        /// </summary>
        private async Task<bool> ShouldDisplayAnySplashScreenAsync(Card card, CancellationToken cancellationToken)
        {
            if (card != null)
            {
                var merged = await _paymentManager.GetMergedVisualsAsync(card, cancellationToken);

                // A splash screen is considered only when the merged wallet visuals ask for it.
                // Even then the popin manager decides which popin, if any, is shown.
                if (merged?.Splashscreen == true)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Called during a single-product load before the cells are built, so the load waits for
        /// any popin navigation. When the popin manager returns no popin for the home group,
        /// nothing is shown.
        /// </summary>
        private async Task DisplayWalletSplashScreenAsync(Card card, CancellationToken cancellationToken)
        {
            if (!(await ShouldDisplayAnySplashScreenAsync(card, cancellationToken)))
            {
                return;
            }

            PopinType? whatShouldTrigger = await _popinManager.WhatShouldTriggerNowAsync(cancellationToken, PopinGroup.Home);
            if (whatShouldTrigger != null)
            {
                // The popin gets the card's own references, not the selected balance's.
                CardParameter cardParameter = new CardParameter(card?.CardReference, card?.ProductReference, card?.CardClass, card?.AccountReference);
                await _popinManager.NavigateToPopinWithCustomParameterAsync(whatShouldTrigger.Value, "HomePage", cardParameter, cancellationToken);
            }
        }

        /// <summary>
        /// Each call adds the handler to every provider once more, because event += does not check
        /// for duplicates. Calls therefore need to be paired with UnsubscribeFromWallet.
        /// </summary>
        public void SubscribeToWallet()
        {
            // Subscription runs in the background with a timeout. UnsubscribeFromWallet must
            // remove the same handler from the same providers.
            TaskManager.ExecuteWithTimeout(ct => SubscribeToWalletAsync(ct)).FireAndForgetSafeAsync(ErrorHandler);
        }

        /// <summary>
        /// A null provider list subscribes nothing.
        /// </summary>
        private async Task SubscribeToWalletAsync(CancellationToken cancellationToken)
        {
            var paymentProviders = await _paymentManager.GetPaymentProvidersAsync(cancellationToken);

            if (paymentProviders == null)
            {
                return;
            }

            foreach (var paymentProvider in paymentProviders)
            {
                paymentProvider.DigitalCardStatusChanged += ProviderOnDigitalCardStatusChanged;
            }
        }

        /// <summary>
        /// Mirrors SubscribeToWallet, with the same timeout and the same background error handling.
        /// </summary>
        public void UnsubscribeFromWallet()
        {
            TaskManager.ExecuteWithTimeout(ct => UnSubscribeToWalletAsync(ct)).FireAndForgetSafeAsync(ErrorHandler);
        }

        /// <summary>
        /// Removes the same handler from every provider. A null provider list removes nothing.
        /// </summary>
        private async Task UnSubscribeToWalletAsync(CancellationToken cancellationToken)
        {
            var paymentProviders = await _paymentManager.GetPaymentProvidersAsync(cancellationToken);

            if (paymentProviders == null)
            {
                return;
            }

            foreach (var paymentProvider in paymentProviders)
            {
                paymentProvider.DigitalCardStatusChanged -= ProviderOnDigitalCardStatusChanged;
            }
        }

        /// <summary>
        /// Runs on whatever thread the provider raises the event on. The reload it starts goes
        /// through LoadContentAsync, so it uses the parameter's card reference and is dropped if a
        /// load is already running.
        /// </summary>
        private void ProviderOnDigitalCardStatusChanged(object sender, PaymentDigitizationEventArgs e)
        {
            // Only status changes for the card shown trigger a reload. Events without a card
            // reference are ignored.
            if (e?.CardReference == null || !e.CardReference.Equals(_card?.CardReference))
            {
                return;
            }

            TaskManager.ExecuteWithTimeout(ct => LoadContentAsync(UpdateMode.None, ct)).FireAndForgetSafeAsync(ErrorHandler);
        }

        /// <summary>
        /// Cleanup disposes the semaphore and clears card state. A later start reads the parameter
        /// again and rebuilds everything.
        /// </summary>
        public override void Cleanup()
        {
            // The base cleanup runs first. The semaphore is then disposed and dropped, so the next
            // load creates a new one.
            base.Cleanup();
            _semaphoreSlim?.Dispose();
            _semaphoreSlim = null;
            _parameter = null;
            // The backing fields are cleared directly rather than through the properties, so no
            // property setter runs for these resets.
            _cellViewModels = null;
            _cardProduct = null;
            _card = null;
            _productReference = null;
            _trackingPageKey = null;
            _balanceProductReference = null;
        }
    }
}
