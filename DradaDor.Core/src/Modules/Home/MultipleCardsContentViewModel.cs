/*
 * Builds and refreshes the home screen's list of cells when the user holds several cards. On
 * start, it reads feature flags and the notification inbox state, then loads the cards. From the
 * cards it builds a map of product references, which drives the engagement layout, the banners and
 * the analytics. The cell list is then assembled in a fixed order: the cards cell, an optional
 * pending-requests cell, card activation cells, layout sections and a footer. Refresh and reload
 * go through ReloadContentAsync, which clears the map, fetches the cards again and rebuilds every
 * cell.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewModels.CellViewModels;
using CellViewModelBase = DradaDor.Base.ViewModels.CellViewModels.CellViewModelBase;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.AppServices.Cards;
using DradaDor.Core.AppServices.Layouts;
using DradaDor.Core.AppServices.UserProfile;
using DradaDor.Core.Modules.ActivateCard;
using DradaDor.Core.Modules.Home.Banners;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Core.Modules.Home.Sections;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services;
using DradaDor.Core.Services.CustomerEngagement;
using DradaDor.Core.Services.Layout;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.StrongCustomerAuthentication;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Banners;
using DradaDor.Models.Configuration;
using DradaDor.Models.Engagement;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Banners;
using DradaDor.Models.Enums.Home;
using DradaDor.Models.Layout;
using DradaDor.Models.BatchInboxNotifications;
using Microsoft.AppCenter.Crashes;

namespace DradaDor.Core.Modules.Home
{
    public class MultipleCardsContentViewModel : ListViewModelBase
    {
        /// <summary>
        /// The injected services below are kept for the life of the view model; most are handed on
        /// to the cell view models built in this class.
        /// </summary>
        private readonly ICardsAppServiceFactory _cardsAppServiceFactory;
        private readonly IAmountDisplayService _amountDisplayService;
        private readonly IUserProfileAppServiceFactory _userProfileAppServiceFactory;
        private readonly INavigationService _navigationService;
        private readonly IEngagementLayoutAppServiceFactory _engagementLayoutAppServiceFactory;
        private readonly ILayoutService _layoutService;
        private readonly IEventTracker _eventTracker;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly IBrowserService _browserService;
        private readonly DradaDor.Localization.ILocalize _localize;
        private readonly IFeatureFlippingService _featureFlippingService;
        private readonly IActivateCardFactory _activateCardFactory;
        private readonly ICardIdentifierService _cardIdentifierService;
        private readonly ICustomerEngagementService _customerEngagementService;
        private readonly IScaFacade _scaFacade;

        /// <summary>
        /// Passed to banner and chatbot cells as the navigation source for this screen.
        /// </summary>
        private const string NavigationKey = "HomeMultiCards";

        /// <summary>
        /// Backing field for the list the view binds to; it is replaced as a whole on each rebuild
        /// and never changed in place.
        /// </summary>
        private List<CellViewModelBase> _cellViewModels;
        /// <summary>
        /// Maps each distinct, non-blank product reference to the type of the card it came from. It
        /// is null until the cards are loaded, and ReloadContentAsync nulls it again before each
        /// reload.
        /// </summary>
        private Dictionary<string, CardTypes> _productRefMapping;
        /// <summary>
        /// Last card list returned by the cards app service; it may be null, and the code below
        /// checks for that at each use.
        /// </summary>
        private IReadOnlyList<Card> _cards;
        private bool _isAddCardButtonVisible;
        private bool _isNotificationsButtonVisible;
        private bool _isUnreadInboxNotification;
        /// <summary>
        /// Read once in StartAsync and used to pick the multiwallet paths in mapping, cell
        /// creation, layout and reload.
        /// </summary>
        private bool _hasMultiwallet;

        /// <summary>
        /// Null rather than zero while CellViewModels has not yet been built.
        /// </summary>
        protected override int? CellsCount => CellViewModels?.Count;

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

        public bool IsNotificationsButtonVisible
        {
            get => _isNotificationsButtonVisible;
            private set => Set(ref _isNotificationsButtonVisible, value);
        }

        public bool IsUnreadInboxNotification
        {
            get => _isUnreadInboxNotification;
            private set => Set(ref _isUnreadInboxNotification, value);
        }

        public HomeContentType ContentType => HomeContentType.MultipleCards;
        public IAsyncCommand AddCardNavBarAsyncCommand { get; }

        public IAsyncCommand OpenNotificationsNavBarAsyncCommand { get; }

        public IAsyncCommand SelectPendingRequestsAsyncCommand { get; }

        public MultipleCardsContentViewModel(ITaskManagerFactory taskManagerFactory,
                                             ICacheUpdateService cacheUpdateService,
                                             ICardsAppServiceFactory cardsAppServiceFactory,
                                             IAmountDisplayService amountDisplayService,
                                             IUserProfileAppServiceFactory userProfileAppServiceFactory,
                                             INavigationService navigationService,
                                             IEngagementLayoutAppServiceFactory engagementLayoutAppServiceFactory,
                                             ILayoutService layoutService,
                                             IEventTracker eventTracker,
                                             ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
                                             IBrowserService browserService,
                                             DradaDor.Localization.ILocalize localize,
                                             IFeatureFlippingService featureFlippingService,
                                             IActivateCardFactory activateCardFactory,
                                             ICardIdentifierService cardIdentifierService,
                                             ICustomerEngagementService customerEngagementService,
                                             IScaFacade scaFacade,
                                             IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _cardsAppServiceFactory = cardsAppServiceFactory;
            _amountDisplayService = amountDisplayService;
            _userProfileAppServiceFactory = userProfileAppServiceFactory;
            _navigationService = navigationService;
            _engagementLayoutAppServiceFactory = engagementLayoutAppServiceFactory;
            _layoutService = layoutService;
            _eventTracker = eventTracker;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _browserService = browserService;
            _localize = localize;
            _featureFlippingService = featureFlippingService;
            _activateCardFactory = activateCardFactory;
            _cardIdentifierService = cardIdentifierService;
            _customerEngagementService = customerEngagementService;
            _scaFacade = scaFacade;

            AddCardNavBarAsyncCommand = Command.Async(AddCardNavBarCommandExecutedAsync);
            OpenNotificationsNavBarAsyncCommand = Command.Async(OpenNotificationsNavBarCommandExecutedAsync);
            SelectPendingRequestsAsyncCommand = Command.Async(ExecuteSelectPendingRequestsAsync);
        }

        /// <summary>
        /// Public and settable, so it may stay null; ReloadContentAsync then skips the extra reload
        /// it would otherwise start.
        /// </summary>
        public IAsyncCommand ReloadContentAsyncCommand { get; set; }

        /// <summary>
        /// Records the click before navigating, so the event is logged even if navigation fails.
        /// </summary>
        private Task AddCardNavBarCommandExecutedAsync()
        {
            _eventTracker.Click("AddCard", "HomeMultiProducts", "AddCardProductSelection");
            return _navigationService.NavigateToAsync("HomePage", "AddCard", null);
        }

        private Task OpenNotificationsNavBarCommandExecutedAsync()
        {
            _eventTracker.Click("NavigateToNotifications", "HomeMultiProducts", "NotificationList");
            return _navigationService.NavigateToAsync("HomePage", "NotificationList", null);
        }

        /// <summary>
        /// Looks up the notification for the deeplink and navigates only when one is found. A null
        /// result means the event is not tracked and no page opens.
        /// </summary>
        public async Task OpenNotificationsDetailsAsync(string deeplink, CancellationToken cancellationToken)
        {
            BatchNotificationContent notification = await _customerEngagementService.GetNotificationAsync(deeplink, cancellationToken);
            if (notification != null)
            {
                _eventTracker.Click("NavigateToNotifications", "HomeMultiProducts", "NotificationDetails");
                await _navigationService.NavigateToAsync("HomePage", "NotificationDetails", new NotificationParameter(notification, true));
            }
        }

        private Task ExecuteSelectPendingRequestsAsync()
        {
            return _navigationService.NavigateToAsync("HomePage", "PendingRequestList", null);
        }

        /// <summary>
        /// The order matters here. _hasMultiwallet must be set before GetCardAndMappingAsync,
        /// because BuildProductRefMapping reads it to decide whether cards with undefined products
        /// are skipped.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            IsAddCardButtonVisible = await _featureFlippingService.IsActiveAsync(Feature.BuyingRequest, cancellationToken);
            IsNotificationsButtonVisible = await _customerEngagementService.IsBatchInboxEnabledAsync(cancellationToken);
            // Inbox work runs only when the inbox feature is on, so IsUnreadInboxNotification
            // stays false otherwise.
            if (IsNotificationsButtonVisible)
            {
                if (_customerEngagementService.ShouldOpenNotificationAfterLogin())
                {
                    // The deeplink is read before the reset so it is not lost. The reset comes
                    // before navigation, so the same notification is not opened again on a later
                    // start.
                    var deeplink = _customerEngagementService.GetNotificationDeeplinkToOpenAfterLogin();
                    _customerEngagementService.ResetOpenNotificationAfterLogin();
                    await OpenNotificationsDetailsAsync(deeplink, cancellationToken);
                }

                IsUnreadInboxNotification = await _customerEngagementService.HasUnreadInboxNotificationsAsync(cancellationToken);
            }

            _hasMultiwallet = await _featureFlippingService.IsActiveAsync(Feature.Multiwallet, cancellationToken);

            // Returns cached cards while the cache is refreshed, which also fills
            // _productRefMapping for the tracking call below.
            await GetCardAndMappingAsync(UpdateMode.ReturnCacheUpdateCache, cancellationToken);

            // With a null card list the mapping stays null here, so an empty list is reported.
            _eventTracker.Display(_productRefMapping != null ? new List<string>(_productRefMapping.Keys) : new List<string>(), "HomeMultiProducts");

            // The cell list is built last, because it reads _cards, _productRefMapping and
            // _hasMultiwallet, which are all set above.
            CellViewModels = await GetCellViewModelsAsync(cancellationToken);
        }

        /// <summary>
        /// Returns true only when the country configuration enables in-app SCA challenges and at
        /// least one authentication transaction is pending. A missing configuration, Sca section or
        /// list counts as false.
        /// </summary>
        private async Task<bool> AreAnyPendingRequestsAvailableAsync(CancellationToken cancellationToken)
        {
            bool isFeatureAvailable = (await this._countryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true))?.Sca?.IsInAppChallengeAvailable ?? false;

            if (!isFeatureAvailable)
            {
                return false;
            }

            var pendingRequests =
                await _scaFacade.GetPendingTransactionsAsync(AuthenticationTransactionType.Authentication,
                    cancellationToken);

            // With a null list, the lifted comparison null > 0 is false.
            return pendingRequests?.Count > 0;
        }

        /// <summary>
        /// Pull-to-refresh path. It updates the unread flag, clears the engagement layout cache
        /// apart from the layouts of the current product references, and preloads it. It then
        /// reloads the content with UpdateMode.UpdateCache, which clears and preloads the layout
        /// cache again for the newly fetched references.
        /// </summary>
        protected override async Task RefreshDataAsync(CancellationToken cancellationToken)
        {
            if (IsNotificationsButtonVisible)
            {
                IsUnreadInboxNotification = await _customerEngagementService.HasUnreadInboxNotificationsAsync(cancellationToken);
            }

            // The references come from the mapping built by the previous load, because the reload
            // below has not run yet.
            var ignoredListLayouts = _productRefMapping != null
                ? new List<string>(_productRefMapping.Keys)
                : new List<string>();

            var appService = await _engagementLayoutAppServiceFactory.CleanCacheAsync(ignoredListLayouts, cancellationToken);

            await appService.GetAsync(cancellationToken);

            await ReloadContentAsync(UpdateMode.UpdateCache, cancellationToken);
        }

        /// <summary>
        /// Unlike RefreshDataAsync, this path returns cached cards while updating the cache, and it
        /// shows a busy state for the whole reload.
        /// </summary>
        protected override async Task ExecuteReloadAsync(CancellationToken cancellationToken)
        {
            if (IsNotificationsButtonVisible)
            {
                IsUnreadInboxNotification = await _customerEngagementService.HasUnreadInboxNotificationsAsync(cancellationToken);
            }

            // The counter is decremented in finally, so a failed reload does not leave the view
            // marked as busy.
            IncrementBusyCounter();
            try
            {
                await ReloadContentAsync(UpdateMode.ReturnCacheUpdateCache, cancellationToken);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Clears and nulls the mapping first, because BuildProductRefMapping only builds a mapping
        /// when the field is null. Without this step, the old product references would survive a
        /// reload.
        /// </summary>
        private async Task ReloadContentAsync(UpdateMode updateMode, CancellationToken cancellationToken)
        {
            _productRefMapping?.Clear();
            _productRefMapping = null;

            await GetCardAndMappingAsync(updateMode, cancellationToken);

            // Only a forced cache update also rebuilds the engagement layout cache. In that case
            // the references come from the freshly loaded cards.
            if (updateMode == UpdateMode.UpdateCache)
            {
                var ignoredListLayouts = _productRefMapping != null
                    ? new List<string>(_productRefMapping.Keys)
                    : new List<string>();

                var appService = await _engagementLayoutAppServiceFactory.CleanCacheAsync(ignoredListLayouts, cancellationToken);

                await appService.GetAsync(cancellationToken);
            }
            CellViewModels = await GetCellViewModelsAsync(cancellationToken);

            // Schedules one more reload in the background while there are few wallets to show.
            // With multiwallet, that means no cards, or one card holding fewer than two balances.
            // For example, one card with one balance reloads, but one card with two balances does
            // not.
            if (this._hasMultiwallet)
            {
                // A null _cards or a null Balances gives a null count. The lifted comparisons on
                // null are false, so no reload is scheduled in those cases.
                if (this._cards?.Count < 2 && ReloadContentAsyncCommand != null &&  (this._cards?.Count == 0 || (this._cards?.Count == 1 && this._cards?[0].Balances?.Count < 2)))
                {
                    // The task is not awaited, so this method returns while the command runs.
                    // Errors go to ErrorHandler rather than to the caller.
                    TaskUtilities.FireAndForgetSafeAsync(ReloadContentAsyncCommand.ExecuteAsync(), ErrorHandler, cancellationToken);
                }
            }
            else if (this._cards?.Count < 2 && ReloadContentAsyncCommand != null)
            {
                TaskUtilities.FireAndForgetSafeAsync(ReloadContentAsyncCommand.ExecuteAsync(), ErrorHandler, cancellationToken);
            }
        }

        /// <summary>
        /// Fetches the cards in the given cache mode and stores them in _cards. The mapping is
        /// rebuilt only if a caller has nulled it beforehand.
        /// </summary>
        private async Task GetCardAndMappingAsync(UpdateMode updateMode, CancellationToken cancellationToken)
        {
            var appService = await _cardsAppServiceFactory.GetCardsAsync(updateMode, cancellationToken);

            _cards = await appService.GetAsync(cancellationToken);

            this.BuildProductRefMapping(_cards);
        }

        /// <summary>
        /// All four lookups start before any is awaited, so they run concurrently. The awaits below
        /// then fix the order of the cells no matter which lookup finishes first.
        /// </summary>
        private async Task<List<CellViewModelBase>> GetCellViewModelsAsync(CancellationToken cancellationToken)
        {
            List<CellViewModelBase> cellViewModels = new List<CellViewModelBase>();

            Task<CellViewModelBase> ct = GetMultipleCardsCellAsync(_cards, cancellationToken);
            Task<IReadOnlyList<CellViewModelBase>> activateCardCellsTask = GetActivationCellsAsync(_cards, cancellationToken);
            Task<List<CellViewModelBase>> layoutTask = GetLayoutAsync(cancellationToken);

            Task<bool> pendingRequestsTask = AreAnyPendingRequestsAvailableAsync(cancellationToken);
            // The pending-requests cell is created in advance and is added only if the check below
            // returns true.
            PendingRequestsCellViewModel pendingRequestCellViewModel = GetPendingRequestCellViewModel();

            // The cards cell always comes first, even when _cards is null.
            cellViewModels.Add(await ct);

            if (await pendingRequestsTask)
            {
                cellViewModels.Add(pendingRequestCellViewModel);
            }

            var activationCellViewModels = await activateCardCellsTask;
            if (!(activationCellViewModels is null || activationCellViewModels.Count == 0))
            {
                cellViewModels.AddRange(activationCellViewModels);
            }

            // GetLayoutAsync catches its own errors, so this list is never null. When the layout
            // cannot be built, it holds an error cell.
            List<CellViewModelBase> buildedLayout = await layoutTask;
            cellViewModels.AddRange(buildedLayout);

            // Footer
            cellViewModels.Add(new FooterCellViewModel());

            return cellViewModels;
        }

        /// <summary>
        /// Multiwallet shows the cards through CardMultiwalletAdapter and a different cell type.
        /// Only the non-multiwallet cell also receives the feature-flipping service.
        /// </summary>
        private async Task<CellViewModelBase> GetMultipleCardsCellAsync(IReadOnlyList<Card> cards, CancellationToken cancellationToken)
        {
            if (this._hasMultiwallet)
            {
                var multiWalletCardCellViewModel = new MultipleMultiwalletCardsCellViewModel(_cardsAppServiceFactory, _amountDisplayService, _userProfileAppServiceFactory, _navigationService, ErrorHandler, _eventTracker, this._cardIdentifierService);
                await multiWalletCardCellViewModel.SetDataAsync(CardMultiwalletAdapter.Adapt(cards), cancellationToken);
                return multiWalletCardCellViewModel;
            }
            else
            {
                var simpleCardCellViewModel = new MultipleCardsCellViewModel(_cardsAppServiceFactory, _amountDisplayService, _userProfileAppServiceFactory, _navigationService, ErrorHandler, _eventTracker, this._cardIdentifierService, _featureFlippingService);
                await simpleCardCellViewModel.SetDataAsync(cards, cancellationToken);
                return simpleCardCellViewModel;
            }
        }

        private PendingRequestsCellViewModel GetPendingRequestCellViewModel()
        {
            return new PendingRequestsCellViewModel(SelectPendingRequestsAsyncCommand);
        }

        /// <summary>
        /// Returns an empty list when the cards are null or card activation is disabled. Otherwise
        /// it returns one cell for each card that can be activated and has a defined activation
        /// type, in card order.
        /// </summary>
        private async Task<IReadOnlyList<CellViewModelBase>> GetActivationCellsAsync(IEnumerable<Card> cards, CancellationToken cancellationToken)
        {
            List<CellViewModelBase> activationCellViewModels = new List<CellViewModelBase>();
            List<Task> activationCellTask = new List<Task>();

            if (cards == null)
            {
                return activationCellViewModels;
            }

            if (!await _featureFlippingService.IsActiveAsync(Feature.ActivateCard, cancellationToken))
            {
                return activationCellViewModels;
            }

            foreach (var card in cards)
            {
                if (card != null && card.Settings != null && card.Settings.CanBeActivated && card.Settings.ActivationType != Models.Enums.CardActivation.ActivationType.Undefined)
                {
                    var activateCardCell = new ActivateCardCellViewModel(_activateCardFactory, _eventTracker, this._cardIdentifierService);

                    // Each cell is added before its data is loaded, which keeps the order of the
                    // cards. All the loads then run together and are awaited below.
                    activationCellViewModels.Add(activateCardCell);
                    activationCellTask.Add(activateCardCell.SetDataAsync(card, cancellationToken));
                }
            }

            // If any SetDataAsync fails, this await throws and the whole cell build fails.
            // Activation errors are not caught here.
            await Task.WhenAll(activationCellTask);

            return activationCellViewModels;
        }

        /// <summary>
        /// Returns no sections when complete personalisation is off. Under multiwallet, it also
        /// returns none when every card has an undefined product. Otherwise the layout is fetched
        /// for the current product references and turned into banner, chatbot and communication
        /// cells.
        /// </summary>
        private async Task<List<CellViewModelBase>> GetLayoutAsync(CancellationToken cancellationToken)
        {
            var buildedLayout = new List<CellViewModelBase>();

            if (!await _featureFlippingService.IsActiveAsync(Feature.CompletePersonalisation, cancellationToken))
            {
                return buildedLayout;
            }

            if (this._hasMultiwallet)
            {
                // Check if there are only undefined products
                var hasValidProduct = false;
                // A null card list counts the same as an empty one, so no valid product is found
                // and no sections are returned.
                foreach (var card in this._cards ?? new List<Card>())
                {
                    if (card != null && !card.HasUndefinedProduct)
                    {
                        hasValidProduct = true;
                        break;
                    }
                }

                if (!hasValidProduct)
                {
                    return buildedLayout;
                }
            }

            var productRefs = this._productRefMapping != null
                                  ? new List<string>(_productRefMapping.Keys)
                                  : new List<string>();

            // The region and the error text are computed before the try block, so the catch block
            // can use the same message.
            var region = _localize.GetCurrentRegion();
            // Turns escaped newline markers in the localized text into real line breaks.
            var errorString = Strings.Home_Layout_Error_Text.Replace("\\n", System.Environment.NewLine);

            try
            {
                CountryFeaturesConfiguration features = await _countryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);
                IReadOnlyList<ILayoutPart> layout = null;

                // With no product references, no layout is requested and layout stays null, so a
                // single error cell is shown.
                if (productRefs.Count > 0)
                {
                    var appService = await _engagementLayoutAppServiceFactory.GetEngagementLayoutCompositionAsync(productRefs, features, cancellationToken);

                    layout = await appService.GetAsync(cancellationToken);
                }

                if (layout is null)
                {
                    buildedLayout.Add(new ErrorSectionCellViewModel(errorString));
                    return buildedLayout;
                }

                List<Task> viewModelTasks = new List<Task>();

                // Sections are added in layout order, while their data loads run together and are
                // awaited after the loop.
                for (int i = 0; i < layout.Count; i++)
                {
                    var currentSection = layout[i];

                    switch (currentSection.Type)
                    {
                        case LayoutSectionType.Banner:

                            // A banner section is shown only when at least one of its banners is
                            // valid for the current product references. Otherwise the section is
                            // left out.
                            if (currentSection is LayoutPart<BannerSection> ls_banner && _productRefMapping != null)
                            {
                                var bannersValid = _layoutService.GetValidBanners(ls_banner.Data.Items, new List<string>(_productRefMapping.Keys));

                                if (bannersValid.Count > 0)
                                {
                                    BannerSectionCellViewModel bannerViewModel = new BannerSectionCellViewModel(_navigationService, _layoutService, NavigationKey, _productRefMapping, _eventTracker, region);
                                    viewModelTasks.Add(bannerViewModel.SetDataAsync(ls_banner.Data, cancellationToken));

                                    buildedLayout.Add(bannerViewModel);
                                }
                            }
                            break;

                        case LayoutSectionType.Chatbot:
                            ChatbotCellViewModel chatbotViewModel = new ChatbotCellViewModel(_countryFeaturesConfigurationProvider, _browserService, _eventTracker, TaskManager);
                            // The chatbot receives the navigation key and the product references
                            // joined by commas. For example, references A and B are passed as
                            // "A,B".
                            viewModelTasks.Add(chatbotViewModel.SetDataAsync((NavigationKey, string.Join(',', productRefs)), cancellationToken));

                            buildedLayout.Add(chatbotViewModel);
                            break;

                        case LayoutSectionType.Communication:
                            if (currentSection is LayoutPart<CommunicationItem> ls_comm)
                            {
                                CommunicationBannerCellViewModel communicationViewModel = new CommunicationBannerCellViewModel(_browserService, TaskManager);
                                viewModelTasks.Add(communicationViewModel.SetDataAsync(ls_comm.Data, cancellationToken));

                                buildedLayout.Add(communicationViewModel);
                            }
                            break;

                        default:
                            // continue skips to the next layout part, so unknown section types add
                            // nothing.
                            continue; // Nothing here
                    }
                }

                await Task.WhenAll(viewModelTasks);
            }
            catch
            {
                buildedLayout.Add(new ErrorSectionCellViewModel(errorString));
            }

            return buildedLayout;
        }

        /// <summary>
        /// Does nothing when the cards are null or a mapping already exists. Under multiwallet,
        /// cards with an undefined product are left out; without it, every card is included. A card
        /// with a balance list contributes the product reference of each balance, and a card
        /// without one contributes its own product reference.
        /// </summary>
        private void BuildProductRefMapping(IReadOnlyList<Card> cards)
        {
            if (cards != null && _productRefMapping == null)
            {
                _productRefMapping = new Dictionary<string, CardTypes>();

                foreach (var card in cards)
                {
                    if (card != null)
                    {
                        if (!card.HasUndefinedProduct || !this._hasMultiwallet)
                        {
                            if (card.Balances == null)
                            {
                                AddProductReference(card.ProductReference, card.Type);
                            }
                            else
                            {
                                foreach (var balance in card.Balances)
                                {
                                    AddProductReference(balance.ProductReference, card.Type);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Blank references are skipped. If a reference repeats, the first card type seen wins: if
        /// balances X and Y both have reference P, P maps to X's card type.
        /// </summary>
        private void AddProductReference(string productRef, CardTypes cardType)
        {
            if (string.IsNullOrWhiteSpace(productRef))
            {
                return;
            }

            if (!_productRefMapping.ContainsKey(productRef))
            {
                _productRefMapping.Add(productRef, cardType);
            }
        }

        /// <summary>
        /// Drops the cells, the mapping and the cards after the base cleanup. The fields are
        /// cleared directly, not through the property setters.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            _cellViewModels = null;
            _productRefMapping?.Clear();
            _productRefMapping = null;
            _cards = null;
        }
    }
}
