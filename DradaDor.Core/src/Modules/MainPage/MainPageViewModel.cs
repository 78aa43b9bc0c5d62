using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Helpers;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.AppServices.Cards;
using DradaDor.Core.Modules.Authorize;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.PopinManager;
using DradaDor.Core.Services.TabsService;
using DradaDor.Core.Services;
using DradaDor.Core.Services.Payment;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Models.Navigation;
using DradaDor.Core.Modules.Discover;
using DradaDor.Base.Services.Configuration.Resources;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Models.Monitoring;


namespace DradaDor.Core.Modules.MainPage
{
    /// <summary>
    /// This view model manages the main page multiple tabs.
    /// Do not forget to update ExecuteTabSelectedAsync when you add a new tab.
    /// </summary>
    public class MainPageViewModel : ViewModelBase, ITabViewModelBase
    {
        /// <summary>
        /// Dependencies are used without null checks, except the event tracker, which every call
        /// site reaches through a null-conditional.
        /// </summary>
        private readonly IPaymentManager _paymentManager;
        private readonly ICardsAppServiceFactory _cardsAppServiceFactory;
        private readonly ICountryService _countryService;
        private readonly ICountryModuleActivator _countryModuleActivator;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly ITabsService _tabsService;
        private readonly INavigationService _navigationService;
        private readonly IPopinManager _popinManager;
        private readonly IEventTracker _eventTracker;
        private readonly IUpdateManager _updateManager;

        /// <summary>
        /// Mirrors the current tab, and the MainPageTab setter also copies it into the tabs
        /// service.
        /// </summary>
        private MainPageTab _mainPageTab;
        private IList<MainPageTab> _tabs;

        public IList<MainPageTab> Tabs
        {
            get => _tabs;
            // Set only notifies, while SetProperty would also cancel a running pull-to-refresh,
            // which a tab list change must not do.
            private set => Set(ref _tabs, value); //Do not call SetProperty by default, we shouldn't cancel pulltorefresh just by changing the property value.
        }

        public IDiscoverViewModel DiscoverViewModel { get; set; }
        public IHomePageViewModel HomePageViewModel { get; set; }

        public IAsyncCommand<MainPageTab> TabSelectedAsyncCommand { get; }
        public IAsyncCommand BottomSheetModalContinueAsyncCommand { get; }
        public IAsyncCommand NavigateBackAsyncCommand { get; }

        public MainPageViewModel(ITaskManagerFactory taskManagerFactory,
                                 ICacheUpdateService cacheUpdateService,
                                 IScaManager scaManager,
                                 IPaymentManager paymentManager,
                                 ICardsAppServiceFactory cardsAppServiceFactory,
                                 ICountryService countryService,
                                 ICountryModuleActivator countryModuleActivator,
                                 ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
                                 ITabsService tabsService,
                                 INavigationService navigationService,
                                 IPopinManager popinManager,
                                 IEventTracker eventTracker,
                                 IUpdateManager updateManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _paymentManager = paymentManager;
            _cardsAppServiceFactory = cardsAppServiceFactory;
            _countryService = countryService;
            _countryModuleActivator = countryModuleActivator;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _tabsService = tabsService;
            _navigationService = navigationService;
            _popinManager = popinManager;
            _eventTracker = eventTracker;
            _updateManager = updateManager;

            TabSelectedAsyncCommand = Command<MainPageTab>.Async(ExecuteTabSelectedAsync);
            BottomSheetModalContinueAsyncCommand = Command.Async(ExecuteBottomSheetModalContinueAsync);
            NavigateBackAsyncCommand = Command.Async(ExecuteNavigateBackAsync);
        }

        /// <summary>
        /// Every change is pushed to the tabs service, even when Set sees no difference, so the
        /// service always holds the last assigned tab.
        /// </summary>
        public MainPageTab MainPageTab
        {
            get => _mainPageTab;
            set
            {
                Set(ref _mainPageTab, value);
                _tabsService.CurrentMainPageTab = value;
            }
        }


        private bool _shouldDisplayPendingTransaction;
        /// <summary>
        /// Writing the same value still raises PropertyChanged, so the bottom sheet can be shown
        /// again after it was dismissed without the flag changing.
        /// </summary>
        public bool ShouldDisplayPendingTransaction
        {
            get => _shouldDisplayPendingTransaction;
            set
            {
                if (_shouldDisplayPendingTransaction == value)
                {
                    RaisePropertyChanged(nameof(ShouldDisplayPendingTransaction));
                }
                else
                {
                    Set(ref _shouldDisplayPendingTransaction, value);
                }
            }
        }

        /// <summary>
        /// The order matters. The country module is activated first, then the update check runs,
        /// and nothing else starts if an update is required.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            Country country = _countryService.GetCountryFromPreferences();
            // With no stored country, activation is skipped and startup carries on.
            if(country != Country.None)
            {
                await _countryModuleActivator.ActivateModuleForCountryAsync(country);
            }

            // A required update leaves Tabs null and shows no popin, so Tabs must not be read on
            // this path.
            if (await _updateManager.ShouldRequestUpdateAsync(cancellationToken))
            {
                await _navigationService.NavigateToAsync(NavigationKey.MainPageKey, "UpdateApplication");
                return;
            }

            // Payment services start without being awaited and ignore cancellation, so a slow
            // start does not hold up the tabs. Failures go to ErrorHandler.
            TaskUtilities.FireAndForgetSafeAsync(_paymentManager.StartPaymentServicesAsync(CancellationToken.None), ErrorHandler);

            // The M€ team asked us to get the list of tabs only one time when the view model is starting up. It can't change during its usage.
            Tabs = await _tabsService.GetMainTabsAsync(cancellationToken);

            // This needs Tabs to be loaded, because OpenPopinAsync reads Tabs.Contains.
            await OpenPopinAsync(cancellationToken);
        }

        /// <summary>
        /// Which page hosts the splash screen depends only on whether the loaded tab list has Home.
        /// </summary>
        private Task OpenPopinAsync(CancellationToken cancellationToken)
        {
            if (Tabs.Contains(MainPageTab.Home))
            {
                //If HomePage is displayed, trigger splashscreen from that page:
                return DisplaySplashScreenFromHomePageAsync(cancellationToken);
            }

            //Splashscreen will always come from the CardsList page otherwise
            return DisplaySplashScreenFromCardListPageAsync(cancellationToken);
        }

        /// <summary>
        /// The opened-app counters go up before asking which popin is due, so this launch counts
        /// towards the decision.
        /// </summary>
        private async Task DisplaySplashScreenFromCardListPageAsync(CancellationToken cancellationToken)
        {
            await _popinManager.IncrementOpenedAppCountersAsync();
            var currentPopin = await _popinManager.WhatShouldTriggerNowAsync(cancellationToken);
            if (currentPopin is not null)
            {
                // The popin is anchored on HomePage or CardsList depending on the country's
                // feature flag, not on the tab list.
                bool isHomePageEnabled = await _countryFeaturesConfigurationProvider.IsHomePageAvailableAsync(cancellationToken);
                string homePageViewKey = NavigationKey.GetHomePageDestinationKey(isHomePageEnabled);
                await _popinManager.NavigateToPopinAsync(currentPopin.Value, homePageViewKey, cancellationToken);
            }
        }

        /// <summary>
        /// The backend can request a splash screen only when exactly one card exists. With zero or
        /// two or more cards, firstCard is null and only the local rules apply.
        /// </summary>
        private async Task DisplaySplashScreenFromHomePageAsync(CancellationToken cancellationToken)
        {
            await _popinManager.IncrementOpenedAppCountersAsync();

            var cardsAppService = await _cardsAppServiceFactory.GetCardsAsync(cancellationToken);
            var cards = await cardsAppService.GetAsync(cancellationToken);
            // A null list, an empty list or several cards all give null here.
            Card? firstCard = cards is not null && cards.Count == 1 ? cards[0] : null;

            bool backendAskedForSplashScreen = false;
            if (firstCard is not null)
            {
                var mergedVisuals = await _paymentManager.GetMergedVisualsAsync(firstCard, cancellationToken);
                // A null visuals result counts as no request.
                backendAskedForSplashScreen = mergedVisuals?.Splashscreen ?? false;
            }

            PopinType? currentPopin;
            if (backendAskedForSplashScreen)
            {
                //Called below is IsAvailableAsync(PopinGroup.One) evaluted once again.
                //It is due to the fact that we trigger splash screen from home page and not from CardsList View as we used to.

                currentPopin = await _popinManager.WhatShouldTriggerNowAsync(
                    cancellationToken,
                    PopinGroup.One,
                    PopinGroup.BackendAsked);
            }
            else
            {
                // The default groups are evaluated here, with no backend-requested group.
                currentPopin = await _popinManager.WhatShouldTriggerNowAsync(cancellationToken);
            }

            if (currentPopin is null)
            {
                return;
            }

            switch (currentPopin)
            {
                // These popins need a card parameter. They are dropped silently when there is no
                // single card, rather than being shown without one.
                case PopinType.WalletVouchersNotAvailableInterTransaction:
                case PopinType.DisableWalletOfflineProductTransaction:
                case PopinType.DisableWalletOfflinePaymentTransaction:
                    if(firstCard is null)
                    {
                        return;
                    }
                    //open homepage & popup from here
                    await _popinManager
                        .NavigateToPopinWithCustomParameterAsync(
                            currentPopin.Value,
                            NavigationKey.HomePageKey,
                            new CardParameter(firstCard.CardReference, firstCard.ProductReference, firstCard.CardClass, firstCard.AccountReference),
                            cancellationToken
                        );
                    break;
                default:
                    await _popinManager.NavigateToPopinAsync(currentPopin.Value, NavigationKey.HomePageKey, cancellationToken);
                    break;
            }
        }

        /// <summary>
        /// Back from any tab goes to the country's default tab (Home where the bar holds it). On
        /// Home the press is swallowed, so this command never leaves the main page.
        /// </summary>
        private Task ExecuteNavigateBackAsync()
        {
            // This command is used only on Android with the physical back button.
            // On iOS, there are no physical back button.
            if (MainPageTab == MainPageTab.Home)
            {
                return Task.CompletedTask;
            }
            return ExecuteTabSelectedAsync(DefaultMainPageTab);
        }

        /// <summary>
        /// The country's default tab, which Back goes to and leaves the app from: the tabs service
        /// lists it first (Home, or the cards for a bar without Home); Home until the tabs are read.
        /// </summary>
        public MainPageTab DefaultMainPageTab => Tabs is { Count: > 0 } tabs ? tabs[0] : MainPageTab.Home;

        /// <summary>
        /// A tab missing from either switch throws ArgumentOutOfRangeException, so a new
        /// MainPageTab value needs an entry in both. MerchantProfile and MoreTab both report as
        /// MoreTab.
        /// </summary>
        private Task ExecuteTabSelectedAsync(MainPageTab selectedPageTab)
        {
            var oldTabRef = MainPageTab switch
            {
                MainPageTab.Home => TabRef.HomeTab,
                MainPageTab.CardList => TabRef.CardListTab,
                MainPageTab.Discover => TabRef.DiscoverTab,
                MainPageTab.Outlets => TabRef.OutletsTab,
                MainPageTab.Deals => TabRef.DealsTab,
                MainPageTab.News => TabRef.NewsTab,
                MainPageTab.Benefits => TabRef.BenefitsPage,
                MainPageTab.MerchantProfile => TabRef.MoreTab,
                MainPageTab.MoreTab => TabRef.MoreTab,
                _ => throw new ArgumentOutOfRangeException(MainPageTab.ToString())
            };

            var newTabRef = selectedPageTab switch
            {
                MainPageTab.Home => TabRef.HomeTab,
                MainPageTab.CardList => TabRef.CardListTab,
                MainPageTab.Discover => TabRef.DiscoverTab,
                MainPageTab.Outlets => TabRef.OutletsTab,
                MainPageTab.Deals => TabRef.DealsTab,
                MainPageTab.News => TabRef.NewsTab,
                MainPageTab.Benefits => TabRef.BenefitsPage,
                MainPageTab.MerchantProfile => TabRef.MoreTab,
                MainPageTab.MoreTab => TabRef.MoreTab,
                _ => throw new ArgumentOutOfRangeException(selectedPageTab.ToString())
            };

            // The tap is tracked even when the selected tab is the current one.
            _eventTracker?.Click(EventNames.TabSelected, oldTabRef, newTabRef, null);

            // Reselecting Home re-raises the change to force a refresh. Reselecting any other tab
            // does nothing beyond tracking.
            if (selectedPageTab != MainPageTab)
            {
                MainPageTab = selectedPageTab;
            }
            else if (selectedPageTab == MainPageTab.Home)
            {
                // To refresh home page when user clicks on Home tab and stays on it. Do not do this for the other tabs.
                // Indeed if the user clicks on the CardList tab and then clicks again on it, it opens a splashcreen.
                // If user is on the CardList page, tries to do a refersh and clicks on the current selected tab, this refresh global will be cancelled.
                RaisePropertyChanged(nameof(MainPageTab));
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// The flag is cleared before navigating, so the bottom sheet is hidden when the pending
        /// list opens.
        /// </summary>
        private Task ExecuteBottomSheetModalContinueAsync()
        {
            _eventTracker?.Click(EventNames.AwaitingApprovalOverlayClicked, PageRef.AwaitingApprovalOverlay, ListRef.PendingOnlinePaymentsList, null);
            ShouldDisplayPendingTransaction = false;
            return _navigationService.NavigateToAsync(NavigationKey.MainPageKey, NavigationKey.PendingRequestListKey);
        }

        /// <summary>
        /// An unknown type or a string that does not parse falls back to CardList. Enum.TryParse is
        /// case-sensitive here and also accepts numeric strings.
        /// </summary>
        public void SetTab(object tab)
        {
            MainPageTab = tab switch
            {
                MainPageTab mainPageTab => mainPageTab,
                string tabName => Enum.TryParse(tabName, out MainPageTab parsedTab) ? parsedTab : MainPageTab.CardList,
                // Default fallback.
                _ => MainPageTab.CardList
            };
        }

        /// <summary>
        /// Card parameters go only to the active tab's view model. A null parameter, or any tab
        /// other than Home or Discover, is ignored before the parameter is read.
        /// </summary>
        public async Task SetParameterReaderAsync(IParameterReader parameter)
        {
            if (parameter is null)
            {
                return;
            }

            if (MainPageTab != MainPageTab.Home && MainPageTab != MainPageTab.Discover)
            {
                return;
            }

            var cardParameter = await parameter.ReadAsync<CardParameter>();

            if (HomePageViewModel is not null && MainPageTab == MainPageTab.Home)
            {
                // Do not use ViewModelBase Progress here, because it will trigger multiple refreshes.
                await TaskManager.ExecuteWithCancellationToken((ct) => HomePageViewModel?.SetCardParameterAsync(cardParameter, ct), false);
            }

            if (DiscoverViewModel is not null && MainPageTab == MainPageTab.Discover)
            {
                await TaskManager.ExecuteWithCancellationToken((ct) => DiscoverViewModel?.SetCardParameterAsync(cardParameter, ct), false);
            }
        }

        /// <summary>
        /// The list is cleared before the reference is dropped, so anyone else holding the same
        /// instance sees it empty too.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _tabs?.Clear();
            _tabs = null;
        }
    }
}
