/*
 * Drives the affiliate search modal. It holds the typed query and runs a cancellable search for
 * each new query of two or more trimmed characters; for anything shorter it clears the results
 * component. The error component is initialized with this screen's navigation key, and its retry
 * event reruns the current query. Queries the user moves away from are logged to analytics,
 * skipping those that repeat or refine the last logged one. Back and validate both dismiss to the
 * affiliates screen: validate passes a parameter and resets the service search for short queries,
 * while back first calls the service with the stored map page index and restores its saved search.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement.Exceptions;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Base.ComponentViewModels;
using DradaDor.Core.Modules.Base.ViewModelComponents;
using DradaDor.Core.Modules.Discover.AffiliatesSearch.Affiliates;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Affiliates;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.AffiliatesSearch
{
    public partial class AffiliatesSearchViewModel : ViewModelBase, IRegisterComponent
    {
        private static string NavigationKey => Constants.NavigationKeys.AffiliatesSearchNavigationKey;

        private IServiceErrorComponentViewModel _serviceErrorComponentViewModel;

        public string SearchQuery
        {
            get => _searchQuery;
            // The search command writes _searchQuery directly, so a new query set there raises no
            // change notification through this setter.
            private set => Set(ref _searchQuery, value);
        }

        private IReadOnlyList<Affiliate> Affiliates
        {
            set
            {
                // This is a reference comparison: assigning the same list instance, or null over
                // null, does nothing and raises no notifications.
                if (_affiliates == value)
                {
                    return;
                }

                _affiliates = value;
                RaisePropertyChanged(nameof(Affiliates));
                RaisePropertyChanged(nameof(CanValidateSearchQuery));
            }
        }

        public bool CanValidateSearchQuery 
            => !IsBusy;

        public IAsyncCommand BackAsyncCommand { get; }
        public IAsyncCommand ValidateSearchAsyncCommand { get; }
        public IAsyncCommand<string> SearchAffiliatesAsyncCommand { get; }
        public IAsyncCommand ClickOnSearchAsync { get; }
        public IAsyncCommand LogSearchStringAsyncCommand { get; }

        private IAffiliatesComponentViewModel _affiliatesComponentViewModel;

        private readonly INavigationService _navigationService;

        private readonly IAffiliatesService _affiliatesService;
        private readonly IEventTracker _eventTracker;
        private readonly IFeatureFlippingService _featureFlippingService;

        private IReadOnlyList<Affiliate> _affiliates;
        private string _searchQuery;
        private string _lastLoggedQuery;

        private Guid _pendingCancellation;

        private int _mapPageIndex;


        public void RegisterComponent(IComponentViewModel componentViewModel)
        {
            // A null component makes the switch value null, which matches no case, so it is
            // ignored. A component that does not implement the expected interface is stored as
            // null by the as-cast.
            switch (componentViewModel?.ComponentType)
            {
                case BaseComponentType.ServicesErrorComponent:
                    _serviceErrorComponentViewModel = componentViewModel as IServiceErrorComponentViewModel;
                    // The error component is told which screen it belongs to as soon as it is
                    // registered.
                    _serviceErrorComponentViewModel?.InitializeComponent(NavigationKey);
                    break;
                case AffiliatesSearchComponentType.AffiliateComponent:
                    _affiliatesComponentViewModel = componentViewModel as IAffiliatesComponentViewModel;
                    break;
            }
        }

        public void SubscribeToComponentEvents()
        {
            // Events are hooked only on an error component that was registered before this call;
            // unsubscribing likewise depends on that same stored component.
            if (_serviceErrorComponentViewModel != null)
            {
                _serviceErrorComponentViewModel.RetryClicked += ServiceErrorComponentViewModelOnRetryClicked;
            }
        }

        public void UnsubscribeFromComponentEvents()
        {
            if (_serviceErrorComponentViewModel != null)
            {
                _serviceErrorComponentViewModel.RetryClicked -= ServiceErrorComponentViewModelOnRetryClicked;
            }
        }

        private void ServiceErrorComponentViewModelOnRetryClicked(object sender, EventArgs e)
        {
            // An event handler cannot be awaited, so the rerun of the current query is started
            // without awaiting, and any failure goes to ErrorHandler.
            TaskUtilities.FireAndForgetSafeAsync(SearchAffiliateAsync(_searchQuery), ErrorHandler, methodName: nameof(ServiceErrorComponentViewModelOnRetryClicked));
        }

        private Task ExecuteClickOnSearchAsync()
        {
            _eventTracker.Click(Constants.AnalyticsEntities.ClickEntrySearchAffiliateSearch,
                                Constants.AnalyticsEntities.AffiliatesSearch,
                                Constants.AnalyticsEntities.AffiliatesSearch);
            
            return Task.CompletedTask;
        }
        
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            try
            {
                KeepMapSearch();

                await SearchAffiliateAsync(_searchQuery);
            }
            catch (Exception ex)
            {
                // Any failure, whether from KeepMapSearch or from the first search, is reported as
                // a no-service error rather than thrown.
                await ErrorHandler.HandleErrorAsync(new ServiceException(ServiceErrorKind.NoService, ex), cancellationToken);
            }
        }

        private async Task ExecuteSearchAffiliatesCommandAsync(string searchQuery)
        {
            // An unchanged query does nothing at all: no logging, no new search, and the pending
            // search is not cancelled.
            if (searchQuery.Equals(SearchQuery, StringComparison.InvariantCulture))
            {
                return;
            }

            // Logs the previous query only when the new one does not contain it. After "pizza",
            // typing "pizzas" logs nothing, while "sushi" logs "pizza". This must run before
            // _searchQuery is overwritten below, because LogSearchStringAsync reads the field.
            if (!string.IsNullOrWhiteSpace(_searchQuery) &&
                !searchQuery.Contains(_searchQuery))
            {
                await LogSearchStringAsync();
            }
            
            _searchQuery = searchQuery;

            await SearchAffiliateAsync(searchQuery);
        }

        private Task LogSearchStringAsync()
        {
            if (string.IsNullOrWhiteSpace(_searchQuery))
            {
                return Task.CompletedTask;
            }

            // Trimming makes " pizza " and "pizza" log as the same query, and ShouldLogQuery
            // compares trimmed values.
            string query = _searchQuery.Trim();

            if (ShouldLogQuery(query))
            {
                // Stored before the event is sent, so a later equal or shorter contained query is
                // skipped by ShouldLogQuery.
                _lastLoggedQuery = query;
                
                _eventTracker.Click(Constants.AnalyticsEntities.DiscoverSearchQuery, new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("AffiliateQuery", query)
                });
            }
            
            return Task.CompletedTask;
        }

        /// <summary>
        /// Skips a query equal to or contained in the last logged one, for example "piz" after
        /// "pizza". The constructor and Cleanup set _lastLoggedQuery to empty, never null.
        /// </summary>
        private bool ShouldLogQuery(string query) => _lastLoggedQuery != query && !_lastLoggedQuery.Contains(query);

        private async Task SearchAffiliateAsync(string searchQuery)
        {   
            // Cancels the search started by the previous call, using its stored id, before
            // deciding what to do with the new query.
            TaskManager?.CancelTask(_pendingCancellation);

            // The threshold is checked on the trimmed field. "ab" searches, while " a " takes the
            // clearing branch. A null query also goes to the clearing branch, because the lifted
            // comparison with null is false.
            if (_searchQuery?.Trim().Length > 1)
            {
                // Each search gets a fresh id, stored in _pendingCancellation; the next call
                // cancels by this id, and it is also passed to SearchAffiliatesAsync.
                var guid = Guid.NewGuid();
                _pendingCancellation = guid;
                
                if (TaskManager != null)
                {
                    await TaskManager.ExecuteWithTimeout(ct => SearchAffiliatesAsync(searchQuery, guid, ct), null, false, _pendingCancellation);
                }
            }
            else
            {
                _eventTracker?.Click(Constants.AnalyticsEntities.ClearAffiliateSearch,
                    Constants.AnalyticsEntities.AffiliatesSearch,
                    Constants.AnalyticsEntities.AffiliatesSearch);
               
                // Guid.Empty marks that no search is pending.
                _pendingCancellation = Guid.Empty;

                Affiliates = null;

                if (TaskManager != null)
                {
                    // The results component gets no group, and its empty state follows
                    // SearchQuery: null selects AllByFilter, while "a" selects AllBySearch. The
                    // next line resets the error component to no error.
                    await TaskManager.ExecuteWithCancellationToken(ct => _affiliatesComponentViewModel?.SetDataAsync(new AffiliatesComponentData(null, SearchQuery), ct));
                    await TaskManager.ExecuteWithCancellationToken(ct => _serviceErrorComponentViewModel?.SetDataAsync(ServiceErrorKind.KindNone, ct));
                }
            }
        }

        private Task ExecuteNavigationBackCommandAsync()
        {
            _eventTracker.Click(Constants.AnalyticsEntities.BackAffiliateSearch,
                                Constants.AnalyticsEntities.AffiliatesSearch,
                                Constants.AnalyticsEntities.Discover);
            
            // Both service calls run before the modal closes, and no parameter is passed back to
            // the affiliates screen.
            _affiliatesService.PrepareToGetResultPage(_mapPageIndex);
            _affiliatesService.RestoreCopyOfCurrentSearch();
            return _navigationService.DismissModalAsync(NavigationKey, Constants.NavigationKeys.AffiliatesNavigationKey);
        }

        private Task ExecuteValidateSearchCommandAsync()
        {
            // Mirrors the search threshold. A null query, or one with fewer than two trimmed
            // characters, never started a search, so the service search is reset with that query
            // before dismissing.
            if (_searchQuery == null || _searchQuery.Trim().Length < 2)
            {
                _affiliatesService.ResetSearch(_searchQuery);
            }

            _eventTracker.Click(Constants.AnalyticsEntities.OkAffiliateSearch,
                                Constants.AnalyticsEntities.AffiliatesSearch,
                                Constants.AnalyticsEntities.Discover);
            
            var parameter = MapModalParameter.CreateForSearchQueryValidated();
            // Unlike back, validation passes the affiliates screen a parameter marking the query
            // as validated.
            return _navigationService.DismissModalAsync(NavigationKey, Constants.NavigationKeys.AffiliatesNavigationKey, parameter);
        }

        public override void Cleanup()
        {
            base.Cleanup();
            
            _affiliates = null;
            _pendingCancellation = Guid.Empty;
            _searchQuery = null;
            _mapPageIndex = 0;
            // Reset to empty rather than null, because ShouldLogQuery calls Contains on it.
            _lastLoggedQuery = string.Empty;
        }
    }
}
