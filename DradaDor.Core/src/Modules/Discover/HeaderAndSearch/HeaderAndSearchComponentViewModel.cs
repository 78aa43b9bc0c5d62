/*
 * Drives the Discover map header: the search bar, the search-here/load-more button and the filter
 * button. Its data is the list of affiliate filters; the button visibility comes from whether that
 * list has items and from feature flags. Commands record a click and then either navigate to the
 * search or filter pages, or raise events for a subscriber to reload affiliates. Before raising
 * those events, the affiliate service is prepared for the first result page or for the next one.
 * Cleanup puts every displayed value back to its initial state.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Services.Affiliates;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Affiliates;
using DradaDor.Models.Monitoring;
using DradaDor.Models.Navigation;

namespace DradaDor.Core.Modules.Discover.HeaderAndSearch
{
    public class HeaderAndSearchComponentViewModel : ComponentViewModelBase<List<AffiliateFilter>>, IHeaderAndSearchComponentViewModel
    {
        private readonly IFeatureFlippingService _featureFlippingService;
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly IAffiliatesService _affiliatesService;
        private readonly ILocationService _locationService;

        public readonly IErrorHandler ErrorHandler;
        private bool _shouldDisplaySearchBar;
        private bool _shouldDisplaySearchButton;
        private string _searchQuery;
        private bool _showFilterButton;
        /// <summary>
        /// Starts as the localized Discover tab title, and Cleanup restores this same value.
        /// </summary>
        private string _selectedAffiliateFilterTitle = Strings.TabBarItem_Discover_Title;

        public override Enum ComponentType => DiscoverComponentType.HeaderAndSearchComponent;

        /// <summary>
        /// These events carry no data loading themselves; the code that subscribes to them performs
        /// the affiliate search or closes the open affiliate.
        /// </summary>
        public event EventHandler SearchCurrentLocationAndUpdateAffiliates;
        public event EventHandler<bool> SearchSavedLocationAndUpdateAffiliates;
        public event EventHandler CloseAffiliate;
        public string SelectedAffiliateFilterTitle
        {
            get => _selectedAffiliateFilterTitle;
            set => Set(ref _selectedAffiliateFilterTitle, value);
        }

        public bool ShouldDisplaySearchBar
        {
            get => _shouldDisplaySearchBar;
            set => Set(ref _shouldDisplaySearchBar, value);
        }

        public bool ShouldDisplaySearchButton
        {
            get => _shouldDisplaySearchButton;
            set => Set(ref _shouldDisplaySearchButton, value);
        }

        public string SearchQuery
        {
            get => _searchQuery;
            set => Set(ref _searchQuery, value);
        }
        public bool ShowFilterButton
        {
            get => _showFilterButton;
            set => Set(ref _showFilterButton, value);
        }

        public IAsyncCommand SearchAsyncCommand { get; }
        public IAsyncCommand CancelSearchAsyncCommand { get; }
        public IAsyncCommand SearchQueryAsyncCommand { get; }
        public IAsyncCommand<MapActionStatus> SearchHereOrLoadMoreAsyncCommand { get; }
        public IAsyncCommand NavigateToFilterListAsyncCommand { get; }

        public HeaderAndSearchComponentViewModel(IErrorHandler errorHandler,
                                                 INavigationService navigationService,
                                                 IAffiliatesService affiliatesService,
                                                 IEventTracker eventTracker,
                                                 IFeatureFlippingService featureFlippingService,
                                                 ILocationService locationService,
                                                 ITaskManagerFactory taskManagerFactory,
                                                 IScaManager scaManager)
            : base(taskManagerFactory, scaManager)
        {
            _featureFlippingService = featureFlippingService;
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _affiliatesService = affiliatesService;
            _locationService = locationService;
            ErrorHandler = errorHandler;
            SearchAsyncCommand = Command.Async(ExecuteSearchCommandAsync);
            SearchQueryAsyncCommand = Command.Async(ExecuteSearchQueryCommandAsync);
            CancelSearchAsyncCommand = Command.Async(ExecuteCancelSearchCommandAsync);
            SearchHereOrLoadMoreAsyncCommand = Command<MapActionStatus>.Async(ExecuteSearchHereOrLoadMoreCommandAsync);
            NavigateToFilterListAsyncCommand = Command.Async(ExecuteNavigateToAffiliatesFilterCommandAsync);
        }

        public override async Task SetDataAsync(List<AffiliateFilter> data, CancellationToken cancellationToken)
        {
            await base.SetDataAsync(data, cancellationToken);

            // With null data, data?.Count > 0 is false, so the button is hidden. The && also skips
            // the feature-flag query whenever the list is null or empty; for example, 3 filters
            // with SearchHere active gives true.
            ShouldDisplaySearchButton = data?.Count > 0 && await _featureFlippingService.IsActiveAsync(Feature.SearchHere, cancellationToken);

            // Same rule as above, gated by the MapFilter flag instead.
            ShowFilterButton = data?.Count > 0 && await _featureFlippingService.IsActiveAsync(Feature.MapFilter, cancellationToken);
        }

        /// <summary>
        /// The bar is shown only for a non-empty query, so both null and "" hide it. Nothing is
        /// awaited, so the token is not used.
        /// </summary>
        public Task SetSearchQueryAsync(string searchQuery, CancellationToken cancellationToken)
        {
            SearchQuery = searchQuery;
            ShouldDisplaySearchBar = !string.IsNullOrEmpty(searchQuery);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Both checks are awaited one after the other, and the button is shown only when the
        /// affiliate service and the SearchHere flag both agree. This can override the value
        /// SetDataAsync computed from the filter count.
        /// </summary>
        public async Task CheckIfShouldDisplaySearchButtonAsync(bool hasAffiliates, CancellationToken cancellationToken)
        {
            var shouldDisplaySearchButtonAffiliateService = await _affiliatesService.ShouldDisplaySearchButtonAsync(hasAffiliates, cancellationToken);
            var isSearchHereActive = await _featureFlippingService.IsActiveAsync(Feature.SearchHere, cancellationToken);
            ShouldDisplaySearchButton = shouldDisplaySearchButtonAffiliateService && isSearchHereActive;
        }

        private Task ExecuteSearchCommandAsync()
        {
            _eventTracker.Click(EventNames.DiscoverSearch, EventPage.DiscoverMap, EventPage.AffiliatesSearch);

            return _navigationService.NavigateToAsync(NavigationKey.Affiliates, NavigationKey.AffiliatesSearch);
        }

        /// <summary>
        /// Goes to the same search page as ExecuteSearchCommandAsync; only the tracked event name
        /// differs.
        /// </summary>
        private Task ExecuteSearchQueryCommandAsync()
        {
            _eventTracker.Click(EventNames.DiscoverSearchQuery, EventPage.DiscoverMap, EventPage.AffiliatesSearch);

            return _navigationService.NavigateToAsync(NavigationKey.Affiliates, NavigationKey.AffiliatesSearch);
        }

        private Task ExecuteCancelSearchCommandAsync()
        {
            _eventTracker.Click(EventNames.DiscoverSearchCancel, EventPage.DiscoverMap, EventPage.AffiliatesSearch);

            // The search is cleared before the event is raised, so the subscriber reloads
            // affiliates around the current location with no query left over.
            ClearSearch();

            SearchCurrentLocationAndUpdateAffiliates?.Invoke(this, EventArgs.Empty);

            return Task.CompletedTask;
        }

        private Task ExecuteSearchHereOrLoadMoreCommandAsync(MapActionStatus mapActionStatus)
        {
            // Any open affiliate is closed first, even when the action is neither Search nor
            // LoadMore and nothing else happens.
            CloseAffiliate?.Invoke(this, EventArgs.Empty);

            return mapActionStatus.MapAction switch
            {
                MapAction.Search => ExecuteSearchModeAsync(),
                MapAction.LoadMore => ExecuteLoadMoreModeAsync(),
                _ => Task.CompletedTask
            };
        }

        private Task ExecuteSearchModeAsync()
        {
            // If the location service or its state location is null, all three tracked parameters
            // become null strings.
            var actualLocation = _locationService?.GetLocationInState();

            // Invariant culture keeps "." as the decimal separator, so a longitude of 2.35 is
            // logged as "2.35" whatever the device locale.
            _eventTracker?.Click(EventNames.SearchhereFromDiscover, EventPage.DiscoverMap, EventPage.DiscoverMap, new List<KeyValuePair<string, string>>
            {
                new (EventDataName.MapSearchLongitudeParameter, actualLocation?.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture)),
                new (EventDataName.MapSearchLatitudeParameter, actualLocation?.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture)),
                new (EventDataName.MapSearchRadiusParameter, actualLocation?.Radius.Kilometers().ToString(System.Globalization.CultureInfo.InvariantCulture))
            });

            // The service is prepared for the first page before the event is raised, so the reload
            // the subscriber starts comes after this preparation.
            _affiliatesService?.PrepareToGetFirstResultPage();

            SearchCurrentLocationAndUpdateAffiliates?.Invoke(this, EventArgs.Empty);

            return Task.CompletedTask;
        }

        private Task ExecuteLoadMoreModeAsync()
        {
            _eventTracker.Click(EventNames.LoadMoreFromDiscover, EventPage.DiscoverMap, EventPage.DiscoverMap);

            // Moves the service to the next result page, then asks the subscriber to search the
            // saved location rather than the current one.
            _affiliatesService?.PrepareToGetNextResultPage();

            SearchSavedLocationAndUpdateAffiliates?.Invoke(this, false);

            return Task.CompletedTask;
        }

        private Task ExecuteNavigateToAffiliatesFilterCommandAsync()
        {
            _eventTracker.Click(EventNames.FilterMap, EventPage.DiscoverMap, EventPage.AffiliatesFilter);
            return _navigationService.NavigateToAsync(NavigationKey.Affiliates, NavigationKey.AffiliatesFilterList);
        }

        /// <summary>
        /// Resets the visible query and bar, and also the search held by the affiliate service,
        /// when that service is present.
        /// </summary>
        private void ClearSearch()
        {
            SearchQuery = string.Empty;
            ShouldDisplaySearchBar = false;
            _affiliatesService?.ResetSearch(null);
        }

        public override void Cleanup()
        {
            // Displayed state is reset before base.Cleanup runs, with the title going back to its
            // initial localized value.
            ShouldDisplaySearchBar = false;
            ShouldDisplaySearchButton = false;
            SearchQuery = null;
            ShowFilterButton = false;
            SelectedAffiliateFilterTitle = Strings.TabBarItem_Discover_Title;
            base.Cleanup();
        }
    }
}
