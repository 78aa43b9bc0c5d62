using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Discover.AffiliatesSearch.Affiliates;
using DradaDor.Core.Services.Affiliates;

namespace DradaDor.Core.Modules.Discover.AffiliatesSearch
{
    public partial class AffiliatesSearchViewModel
    {
        public AffiliatesSearchViewModel(ITaskManagerFactory taskManagerFactory, ICacheUpdateService cacheUpdateService, INavigationService navigationService, IAffiliatesService affiliatesService, IEventTracker eventTracker, IFeatureFlippingService featureFlippingService, IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _affiliatesService = affiliatesService;
            _eventTracker = eventTracker;
            _featureFlippingService = featureFlippingService;
            _lastLoggedQuery = string.Empty;

            BackAsyncCommand = Command.Async(ExecuteNavigationBackCommandAsync);
            ValidateSearchAsyncCommand = Command.Async(ExecuteValidateSearchCommandAsync);
            SearchAffiliatesAsyncCommand = Command<string>.Async(ExecuteSearchAffiliatesCommandAsync);
            ClickOnSearchAsync = Command.Async(ExecuteClickOnSearchAsync);
            LogSearchStringAsyncCommand = Command.Async(LogSearchStringAsync);
        }

        /// <summary>
        /// Keeps the map's page and search so that Back can restore them, and opens on the map's
        /// query.
        /// </summary>
        private void KeepMapSearch()
        {
            _mapPageIndex = _affiliatesService.GetResultPageIndex();
            _affiliatesService.KeepCopyOfCurrentSearch();
            SearchQuery = _affiliatesService.GetCurrentSearchQuery();
        }

        /// <summary>
        /// Searches from the first page, with suggestions. A result or error that arrives after a
        /// newer search has started is dropped.
        /// </summary>
        private async Task SearchAffiliatesAsync(string searchQuery, Guid searchId, CancellationToken cancellationToken)
        {
            try
            {
                _affiliatesService.PrepareToGetFirstResultPage();
                var affiliatesGroup = await _affiliatesService.SearchAffiliatesWithSuggestionsAsync(false, cancellationToken, searchQuery);
                if (searchId != _pendingCancellation)
                {
                    return;
                }

                Affiliates = affiliatesGroup?.Affiliates;
                await (_affiliatesComponentViewModel?.SetDataAsync(new AffiliatesComponentData(affiliatesGroup, searchQuery), cancellationToken) ?? Task.CompletedTask);
                await (_serviceErrorComponentViewModel?.SetDataAsync(ServiceErrorKind.KindNone, cancellationToken) ?? Task.CompletedTask);
            }
            catch (ServiceException serviceException) when (searchId == _pendingCancellation)
            {
                Affiliates = null;
                await (_serviceErrorComponentViewModel?.SetDataAsync(serviceException.ErrorKind, cancellationToken) ?? Task.CompletedTask);
                await ErrorHandler.HandleInternalErrorAsync(serviceException, null, nameof(SearchAffiliatesAsync));
            }
        }
    }
}
