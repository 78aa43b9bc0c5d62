/*
 * Drives the affiliate filter modal. On start it loads the filters, their categories when a
 * feature flag allows, and the saved selection, and hands them to a filters component. A service
 * error component shows load failures and offers a retry that restarts the load. The host
 * registers both components through RegisterComponent before start, because StartAsync uses them
 * without null checks. Apply writes the component's current selection back to the affiliates
 * service and closes the modal with a filter-selected parameter, while Cancel closes it without
 * one.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Base.ComponentViewModels;
using DradaDor.Core.Modules.Base.ViewModelComponents;
using DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Affiliates;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Discover.AffiliatesFiltersList
{
    public class AffiliatesFiltersViewModel : ViewModelBase, IRegisterComponent
    {
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly IAffiliatesService _affiliatesService;
        private readonly IFeatureFlippingService _featureFlippingService;
        private IFiltersComponentViewModel _filtersComponentViewModel;
        private IServiceErrorComponentViewModel _serviceErrorComponentViewModel;
        private bool _isApplyButtonVisible;

        /// <summary>
        /// Key of this screen's navigation node; it also scopes the service error component and
        /// names the source of every modal dismissal.
        /// </summary>
        private string NavigationKey => "AffiliatesFilterList";
        /// <summary>
        /// Switched on only by GetSelectionDataAsync when a saved filter exists, and switched off
        /// again by a load failure or by Cleanup.
        /// </summary>
        public bool IsApplyButtonVisible
        {
            get => _isApplyButtonVisible;
            private set => Set(ref _isApplyButtonVisible, value);
        }

        public IAsyncCommand CancelAsyncCommand { get; }
        public IAsyncCommand ApplyAsyncCommand { get; }

        public AffiliatesFiltersViewModel(ITaskManagerFactory taskManagerFactory, ICacheUpdateService cacheUpdateService, INavigationService navigationService, IEventTracker eventTracker, IAffiliatesService affiliatesService, IFeatureFlippingService featureFlippingService, IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _affiliatesService = affiliatesService;
            _featureFlippingService = featureFlippingService;
            CancelAsyncCommand = Command.Async(ExecuteCancelCommandAsync);
            ApplyAsyncCommand = Command.Async(ExecuteApplyCommandAsync);
        }

        public void RegisterComponent(IComponentViewModel componentViewModel)
        {
            // Component types other than these two are ignored, so a component that never
            // registers leaves its field null.
            switch (componentViewModel.ComponentType)
            {
                case BaseComponentType.ServiceErrorComponent:
                    _serviceErrorComponentViewModel = (IServiceErrorComponentViewModel)componentViewModel;
                    _serviceErrorComponentViewModel.InitializeComponent(NavigationKey);
                    break;
                case AffiliatesFiltersComponentType.FiltersComponent:
                    _filtersComponentViewModel = (IFiltersComponentViewModel)componentViewModel;
                    break;
            }
        }

        public void SubscribeToComponentEvents()
        {
            if (_serviceErrorComponentViewModel != null)
            {
                // The retry handler is attached here and detached in
                // UnsubscribeFromComponentEvents; both calls do nothing if no error component was
                // registered.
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

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Display("AffiliatesFilter", null);

            // This call sits outside the try block, so a ServiceException thrown while getting the
            // strategy is not shown by the error component and propagates out of StartAsync.
            var filterStrategy = await _affiliatesService.GetAffiliatesFilterStrategyAsync(cancellationToken);
            try
            {
                var filters = await filterStrategy.GetAffiliateFiltersAsync(cancellationToken);

                // A null filter list ends the load early, leaving both components without data and
                // the error component without a NoError state.
                if (filters == null)
                {
                    return;
                }

                // Categories are loaded only when the feature flag is on; otherwise the component
                // receives a null dictionary.
                var areCategoriesEnabled = await _featureFlippingService.IsActiveAsync(Feature.AffiliatesFilteredByCategories, cancellationToken);

                IReadOnlyDictionary<AffiliateFilter, IReadOnlyCollection<Category>> categoriesByAffiliateFilters = null;

                if (areCategoriesEnabled)
                {
                    categoriesByAffiliateFilters = await filterStrategy.GetCategoriesFromAffiliateFiltersAsync(filters, cancellationToken);
                }
                // Reading the saved selection also turns on the apply button when a filter was
                // saved earlier, before the component gets its data.
                var selectionData = await GetSelectionDataAsync(cancellationToken);
                await _filtersComponentViewModel.SetDataAsync(new FiltersComponentData(filters, categoriesByAffiliateFilters, selectionData), cancellationToken);
                // The error state is cleared last, only after the filters component has its data.
                await _serviceErrorComponentViewModel.SetDataAsync(ServiceErrorKind.NoError, cancellationToken);
            }
            catch (ServiceException serviceException)
            {
                // On a service failure the error component shows the failure kind, the apply
                // button is hidden, and the exception is reported with the method name as context.
                await _serviceErrorComponentViewModel.SetDataAsync(serviceException.ErrorKind, cancellationToken);
                IsApplyButtonVisible = false;
                await ErrorHandler.HandleInternalErrorAsync(serviceException, null, nameof(StartAsync));
            }
        }

        private async Task<SelectionData> GetSelectionDataAsync(CancellationToken cancellationToken)
        {
            var selectedAffiliateFilter = await _affiliatesService.GetSelectedAffiliateFilterOrDefaultAsync(cancellationToken);
            if (selectedAffiliateFilter != null)
            {
                IsApplyButtonVisible = true;
            }
            var selectedCategories = _affiliatesService.GetSelectedCategories();
            return new SelectionData(selectedAffiliateFilter, selectedCategories);
        }

        /// <summary>
        /// Retry reruns the whole load through RestartAsync without awaiting it; any failure goes
        /// to ErrorHandler.
        /// </summary>
        private void ServiceErrorComponentViewModelOnRetryClicked(object sender, EventArgs e)
        {
            RestartAsync().FireAndForgetSafeAsync(ErrorHandler);
        }

        private Task ExecuteApplyCommandAsync()
        {
            // If no filters component is registered, or it returns no selection, the modal just
            // closes without a parameter and the saved selection stays unchanged.
            var selectionData = _filtersComponentViewModel?.GetSelectionData();
            if (selectionData == null)
            {
                return _navigationService.DismissModalAsync(NavigationKey, "Affiliates");
            }
            var affiliateFilter = selectionData.AffiliateFilter;
            var categories = selectionData.Categories;

            // The filter and categories are stored in the service before the modal closes with the
            // filter-selected parameter; a null filter is stored as is.
            _affiliatesService?.SetSelectedAffiliateFilter(affiliateFilter);
            _affiliatesService?.SetSelectedCategories(categories);
            
            // The tracked attribute holds the filter name, or null when no filter was chosen.
            var attributes = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("AffiliateCategory", affiliateFilter?.Name)
            };

            _eventTracker.Click("AffiliateCategoryFiltered", "ProductList", "Discover", attributes);

            return _navigationService.DismissModalAsync(NavigationKey, "Affiliates", MapModalParameter.CreateForFilterSelected());
        }

        private Task ExecuteCancelCommandAsync()
        {
            // Cancel tracks a click and closes the modal without a parameter, leaving the saved
            // selection as it was.
            _eventTracker.Click("Cancel", "ProductList", "Discover");
            return _navigationService.DismissModalAsync(NavigationKey, "Affiliates");
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // Resets the backing field directly rather than through the property's Set call.
            _isApplyButtonVisible = false;
        }
    }
}
