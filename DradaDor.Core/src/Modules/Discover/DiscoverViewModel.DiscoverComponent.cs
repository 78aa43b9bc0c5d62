/*
 * Wires the Discover screen's child component view models into this view model and turns their
 * events into work. RegisterComponent keeps one reference per component kind.
 * SubscribeToComponentEvents and UnsubscribeFromComponentEvents attach and detach handlers only on
 * the references already stored, so registration has to come first. Several handlers start their
 * work through TaskManager and send failures to ErrorHandler with FireAndForgetSafeAsync, so the
 * component raising the event never waits for a search. Category and service changes go into the
 * affiliates service first. The query and the "more to load" state it then reports are pushed back
 * to the header and the map banner before any new search runs.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Base.ErrorManagement.Exceptions;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Core.AppServices.Outlets;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Discover.Affiliates;
using DradaDor.Core.Modules.Discover.Categories;
using DradaDor.Core.Modules.Discover.DiscoverViewState;
using DradaDor.Core.Modules.Discover.HeaderAndSearch;
using DradaDor.Core.Modules.Discover.AffiliatePreview;
using DradaDor.Core.Modules.Discover.MessageBanner;
using DradaDor.Core.Modules.Discover.ServiceFiltering;
using DradaDor.Core.Modules.Discover.Slider;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Affiliates;

namespace DradaDor.Core.Modules.Discover
{
    public partial class DiscoverViewModel
    {
        #region IRegisterComponent

        /// <summary>
        /// A null component, or one whose ComponentType is not a DiscoverComponentType, is ignored.
        /// Each kind has a single field, so registering a second component of the same kind
        /// replaces the first. The `as` casts store null when the runtime type does not implement
        /// the interface expected for that kind.
        /// </summary>
        public void RegisterComponent(IComponentViewModel componentViewModel)
        {
            if (componentViewModel?.ComponentType is not DiscoverComponentType discoverComponentType)
            {
                return;
            }
            switch (discoverComponentType)
            {
                case DiscoverComponentType.CategoriesComponent:
                    _categoriesComponentViewModel = componentViewModel as ICategoriesComponentViewModel;
                    break;
                case DiscoverComponentType.AffiliatesComponent:
                    _affiliatesComponentViewModel = componentViewModel as IAffiliatesComponentViewModel;
                    break;
                case DiscoverComponentType.DiscoverViewStateComponent:
                    _discoverViewStateComponentViewModel = componentViewModel as IDiscoverViewStateComponentViewModel;
                    break;
                case DiscoverComponentType.MessageBanner:
                    _messageBannerComponentViewModel = componentViewModel as IMessageBannerComponentViewModel;
                    break;
                case DiscoverComponentType.AffiliatePreviewComponent:
                    _affiliatePreviewComponentViewModel = componentViewModel as IAffiliatePreviewComponentViewModel;
                    break;
                case DiscoverComponentType.SliderComponent:
                    // Sliders are split by SlideType into two fields. The Affiliate slider is the
                    // one moved when an affiliate is selected or closed, and the List slider is
                    // the one moved for search results. A slider with any other SlideType, or one
                    // not implementing ISliderComponentViewModel, is not stored.
                    if (componentViewModel is ISliderComponentViewModel sliderViewModel)
                    {
                        switch (sliderViewModel.SlideType)
                        {
                            case SlideType.Affiliate:
                                _affiliateSliderComponentViewModel = sliderViewModel;
                                break;
                            case SlideType.List:
                                _affiliateListSliderComponentViewModel = sliderViewModel;
                                break;
                        }
                    }

                    break;
                case DiscoverComponentType.HeaderAndSearchComponent:
                    _headerAndSearchComponentViewModel = componentViewModel as IHeaderAndSearchComponentViewModel;
                    break;
                case DiscoverComponentType.ServiceFilteringComponent:
                    _serviceFilteringComponentViewModel = componentViewModel as IServiceFilteringComponentViewModel;
                    break;
            }
        }

        #endregion

        #region ISubscribeToComponentEvents

        /// <summary>
        /// Each block is guarded by a null check, so components not yet registered get no handlers
        /// and need a later call. The header's CloseAffiliate is routed to the same handler as the
        /// preview's Closed, so both close the selected affiliate identically. C# events keep
        /// duplicate delegates, so each subscribe call here should be matched by one unsubscribe
        /// call.
        /// </summary>
        public void SubscribeToComponentEvents()
        {
            if (_categoriesComponentViewModel != null)
            {
                _categoriesComponentViewModel.CategoryRemoved += CategoriesComponentViewModelOnCategoryRemoved;
                _categoriesComponentViewModel.ServiceFilteringClicked += CategoriesComponentViewModelOnServiceFilteringClicked;
            }
            if (_affiliatesComponentViewModel != null)
            {
                _affiliatesComponentViewModel.AffiliateSelected += AffiliatesComponentViewModelOnAffiliateSelected;
            }
            if (_affiliatePreviewComponentViewModel != null)
            {
                _affiliatePreviewComponentViewModel.Closed += AffiliatePreviewComponentViewModelOnClosed;
            }

            if (_affiliateSliderComponentViewModel != null)
            {
                _affiliateSliderComponentViewModel.EndSlide += AffiliateSliderOnEndSlide;
            }

            if (_affiliateListSliderComponentViewModel != null)
            {
                _affiliateListSliderComponentViewModel.SliderPositionChanged += AffiliateSliderComponentViewModelOnSliderPositionChanged;
            }

            if (_headerAndSearchComponentViewModel != null)
            {
                _headerAndSearchComponentViewModel.SearchCurrentLocationAndUpdateAffiliates += SearchCurrentLocationAndUpdateAffiliates;
                _headerAndSearchComponentViewModel.CloseAffiliate += AffiliatePreviewComponentViewModelOnClosed;
                _headerAndSearchComponentViewModel.SearchSavedLocationAndUpdateAffiliates += SearchSavedLocationAndUpdateAffiliates;
            }

            if (_serviceFilteringComponentViewModel != null)
            {
                _serviceFilteringComponentViewModel.ScooterFilterBannerVisibilityChanged += ServiceFilteringComponentViewModelOnScooterFilterBannerVisibilityChanged;
                _serviceFilteringComponentViewModel.FilterSelectionChanged += ServiceFilteringComponentViewModelOnFilterSelectionChanged;
            }
        }

        #endregion

        #region IUnsubscribeFromComponentEvents

        /// <summary>
        /// Mirrors SubscribeToComponentEvents handler for handler. Removing a delegate that was
        /// never added has no effect on a C# event, so components registered after the last
        /// subscribe are not disturbed.
        /// </summary>
        public void UnsubscribeFromComponentEvents()
        {
            if (_categoriesComponentViewModel != null)
            {
                _categoriesComponentViewModel.CategoryRemoved -= CategoriesComponentViewModelOnCategoryRemoved;
                _categoriesComponentViewModel.ServiceFilteringClicked -= CategoriesComponentViewModelOnServiceFilteringClicked;
            }
            if (_affiliatesComponentViewModel != null)
            {
                _affiliatesComponentViewModel.AffiliateSelected -= AffiliatesComponentViewModelOnAffiliateSelected;
            }
            if (_affiliatePreviewComponentViewModel != null)
            {
                _affiliatePreviewComponentViewModel.Closed -= AffiliatePreviewComponentViewModelOnClosed;
            }

            if (_affiliateSliderComponentViewModel != null)
            {
                _affiliateSliderComponentViewModel.EndSlide -= AffiliateSliderOnEndSlide;
            }

            if (_affiliateListSliderComponentViewModel != null)
            {
                _affiliateListSliderComponentViewModel.SliderPositionChanged -= AffiliateSliderComponentViewModelOnSliderPositionChanged;
            }

            if (_headerAndSearchComponentViewModel != null)
            {
                _headerAndSearchComponentViewModel.SearchCurrentLocationAndUpdateAffiliates -= SearchCurrentLocationAndUpdateAffiliates;
                _headerAndSearchComponentViewModel.CloseAffiliate -= AffiliatePreviewComponentViewModelOnClosed;
                _headerAndSearchComponentViewModel.SearchSavedLocationAndUpdateAffiliates -= SearchSavedLocationAndUpdateAffiliates;
            }

            if (_serviceFilteringComponentViewModel != null)
            {
                _serviceFilteringComponentViewModel.ScooterFilterBannerVisibilityChanged -= ServiceFilteringComponentViewModelOnScooterFilterBannerVisibilityChanged;
                _serviceFilteringComponentViewModel.FilterSelectionChanged -= ServiceFilteringComponentViewModelOnFilterSelectionChanged;
            }
        }

        #endregion

        #region Event handle

        /// <summary>
        /// The category list carried by the event is handed unchanged to the search. The search
        /// runs in the background under a TaskManager token.
        /// </summary>
        private void CategoriesComponentViewModelOnCategoryRemoved(object sender, IReadOnlyList<Models.Category> selectedCategories)
        {
            TaskManager.ExecuteWithCancellationToken(async ct => await SearchWithNewSelectedCategoriesAsync(selectedCategories, ct)).FireAndForgetSafeAsync(ErrorHandler);
        }

        /// <summary>
        /// A service clicked inside the categories component is removed from the service filtering
        /// component's selection. That is a no-op when no service filtering component is
        /// registered.
        /// </summary>
        private void CategoriesComponentViewModelOnServiceFilteringClicked(object sender, OutletServiceData e)
        {
            _serviceFilteringComponentViewModel?.RemoveFilter(e);
        }

        private void AffiliatesComponentViewModelOnAffiliateSelected(object sender, Affiliate affiliate)
        {
            TaskManager.ExecuteWithCancellationToken(async ct => await ExecuteSelectAffiliateAsyncCommandAsync(affiliate, ct)).FireAndForgetSafeAsync(ErrorHandler);
        }

        /// <summary>
        /// Shared by the preview's Closed event and the header's CloseAffiliate event.
        /// </summary>
        private void AffiliatePreviewComponentViewModelOnClosed(object sender, EventArgs e)
        {
            TaskManager.ExecuteWithCancellationToken(CloseAffiliateAsync).FireAndForgetSafeAsync(ErrorHandler);
        }


        /// <summary>
        /// Reaching the end of a slide of the affiliate slider only records a preview-display
        /// analytics event for the position it stopped at.
        /// </summary>
        private void AffiliateSliderOnEndSlide(object sender, EventArgs e)
        {
            TrackAffiliatePreviewDisplay();
        }
        /// <summary>
        /// Raising the results list to Middle or Open hides the service filter banner. Closed and
        /// Hidden leave the banner as it is.
        /// </summary>
        private void AffiliateSliderComponentViewModelOnSliderPositionChanged(object sender, SlidePosition e)
        {
            if (e == SlidePosition.Middle || e == SlidePosition.Open)
            {
                _serviceFilteringComponentViewModel?.SetServiceFilterBannerVisibility(false);
            }
        }

        /// <summary>
        /// The steps run in order: hide the banner, push the categories into the service, read back
        /// the query the service now reports, mirror it in the header, then set the banner to
        /// MoreAffiliatesAvailable or Default. When the current search has nothing more to load,
        /// only an analytics click is recorded and no new search starts. Otherwise the search runs
        /// at the map position, without zooming out, and replaces the list. A ServiceException sets
        /// the banner from its ErrorKind before ErrorHandler reports it.
        /// </summary>
        private async Task SearchWithNewSelectedCategoriesAsync(IReadOnlyList<Models.Category> selectedCategories, CancellationToken cancellationToken)
        {
            try
            {
                _serviceFilteringComponentViewModel?.SetServiceFilterBannerVisibility(false);
                _affiliatesService.UpdateSelectedCategories(selectedCategories);
                SearchQuery = _affiliatesService.GetCurrentSearchQuery();
                if (_headerAndSearchComponentViewModel != null)
                {
                    await _headerAndSearchComponentViewModel.SetSearchQueryAsync(SearchQuery, cancellationToken);
                }

                var hasMoreAffiliatesToLoad = _affiliatesService.HasCurrentSearchMoreAffiliatesToLoad();
                UpdateMapActionStatus(hasMoreAffiliatesToLoad);

                if (!hasMoreAffiliatesToLoad)
                {
                    EventTracker?.Click("EditFirstSearch", "Discover", "Discover");
                    return;
                }

                await SearchCurrentLocationAndUpdateAffiliatesAsync(true, false, false, cancellationToken);
            }
            catch (ServiceException exception)
            {
                MapActionStatus = MapActionStatus.UpdateMapAction(exception.ErrorKind.ToMapActionType());
                await ErrorHandler.HandleErrorAsync(exception, cancellationToken);
            }
        }

        /// <summary>
        /// Unlike the categories path, this always searches again, whatever
        /// HasCurrentSearchMoreAffiliatesToLoad returns. Before searching, it also refreshes the
        /// categories component with the selected filter's name and categories, so the tags match
        /// the new service selection.
        /// </summary>
        private async Task SearchWithNewSelectedServiceAsync(IList<OutletServiceData> selectedServices, CancellationToken cancellationToken)
        {
            try
            {
                _affiliatesService.UpdateSelectedServices(selectedServices);

                if (_categoriesComponentViewModel != null)
                {
                    await _categoriesComponentViewModel.SetDataAsync(new ServicesCategoriesComponentViewModelData(_affiliatesService.GetSelectedAffiliateFilterName(), _affiliatesService.GetSelectedCategories()), cancellationToken);
                }

                SearchQuery = _affiliatesService.GetCurrentSearchQuery();
                if (_headerAndSearchComponentViewModel != null)
                {
                    await _headerAndSearchComponentViewModel.SetSearchQueryAsync(SearchQuery, cancellationToken);
                }

                var hasMoreAffiliatesToLoad = _affiliatesService.HasCurrentSearchMoreAffiliatesToLoad();
                UpdateMapActionStatus(hasMoreAffiliatesToLoad);

                await SearchCurrentLocationAndUpdateAffiliatesAsync(true, false, false, cancellationToken);
            }
            catch (ServiceException exception)
            {
                MapActionStatus = MapActionStatus.UpdateMapAction(exception.ErrorKind.ToMapActionType());
                await ErrorHandler.HandleErrorAsync(exception, cancellationToken);
            }
        }

        /// <summary>
        /// With no view-state component registered, this returns an already completed task, so
        /// callers can always await it.
        /// </summary>
        private Task ChangeDiscoverViewStateAsync(DiscoverViewStateType discoverViewStateType, CancellationToken cancellationToken)
        {
            return _discoverViewStateComponentViewModel?.SetDataAsync(discoverViewStateType, cancellationToken) ?? Task.CompletedTask;
        }

        /// <summary>
        /// Does nothing without a categories component or a selected affiliate filter. Otherwise it
        /// rebuilds the component data from the filter name and selected categories, then overlays
        /// the services currently selected in the service filtering component (null when that
        /// component is absent).
        /// </summary>
        private async Task RefreshCategoriesComponentAsync(CancellationToken cancellationToken)
        {
            if (_categoriesComponentViewModel == null)
            {
                return;
            }
            var selectedAffiliateFilter = await _affiliatesService.GetSelectedAffiliateFilterOrDefaultAsync(cancellationToken);
            if (selectedAffiliateFilter is null)
            {
                return;
            }
            var selectedCategories = _affiliatesService.GetSelectedCategories();
            var viewModelData = new ServicesCategoriesComponentViewModelData(selectedAffiliateFilter.Name, selectedCategories);
            viewModelData.UpdateServiceFilter(_serviceFilteringComponentViewModel?.GetSelectedServices());
            await _categoriesComponentViewModel.SetDataAsync(viewModelData, cancellationToken);
        }

        /// <summary>
        /// The Scooter feature flag decides whether the scooter button shows. When the flag is off,
        /// no service list is loaded. Otherwise, paging values are taken from the in-memory
        /// repository's AffiliateState (either may be null), the service list is fetched and the
        /// component is filled. A cancellation check after each await keeps a cancelled refresh
        /// from writing into the component. A ServiceException hides the scooter button again
        /// before ErrorHandler reports it.
        /// </summary>
        private async Task RefreshServiceFilteringComponentAsync(CancellationToken cancellationToken)
        {
            if (_serviceFilteringComponentViewModel == null)
            {
                return;
            }
            var showScooter = await _featureFlippingService.IsActiveAsync(Feature.Scooter, cancellationToken);
            cancellationToken.ThrowIfCancellationRequested();
            _serviceFilteringComponentViewModel.ShouldDisplayScooterButton = showScooter;
            if (!showScooter)
            {
                return;
            }
            try
            {
                var selectedAffiliateFilter = await _affiliatesService.GetSelectedAffiliateFilterOrDefaultAsync(cancellationToken);
                cancellationToken.ThrowIfCancellationRequested();
                if (selectedAffiliateFilter is null)
                {
                    return;
                }
                var parameters = new AffiliatesServiceFilteringParameters(_affiliatesInMemoryRepository?.AffiliateState?.PageSize, _affiliatesInMemoryRepository?.AffiliateState?.PageIndex);
                var serviceFilteringResult = await _outletsAppServiceFactory.GetServiceFilteringAsync(parameters, cancellationToken);
                var servicesData = await serviceFilteringResult.GetAsync(cancellationToken);
                cancellationToken.ThrowIfCancellationRequested();
                var data = new ServiceFilteringComponentViewModelData(selectedAffiliateFilter.Name, servicesData);
                await _serviceFilteringComponentViewModel?.SetDataAsync(data, cancellationToken);
                cancellationToken.ThrowIfCancellationRequested();

            }
            catch (ServiceException exception)
            {
                _serviceFilteringComponentViewModel.ShouldDisplayScooterButton = false;
                await ErrorHandler.HandleErrorAsync(exception, cancellationToken);
            }
        }

        private void SearchCurrentLocationAndUpdateAffiliates(object sender, EventArgs e)
        {
            // The task manager passes this task's errors to ErrorHandler (showErrors); unlike the
            // other handlers, the rethrown error is not reported a second time.
            TaskManager.ExecuteWithCancellationToken(SearchCurrentLocation);
        }


        /// <summary>
        /// The bool from the header is passed on as shouldZoomOutUntilResultsFound. The results are
        /// appended to the existing list rather than replacing it.
        /// </summary>
        private void SearchSavedLocationAndUpdateAffiliates(object sender, bool e)
        {
            TaskManager.ExecuteWithCancellationToken(async ct => await SearchSavedLocationAndUpdateAffiliatesAsync(e, ct));
        }

        /// <summary>
        /// Closing the affiliate first sets the banner to SearchThisArea. The search that follows
        /// then overwrites that status with Loading and the search's own result.
        /// </summary>
        private async Task SearchCurrentLocation(CancellationToken cancellationToken)
        {
            await CloseAffiliateAndUpdateMapStatusAsync(cancellationToken);

            await SearchCurrentLocationAndUpdateAffiliatesAsync(true, false, false, cancellationToken);
        }


        /// <summary>
        /// When the banner becomes visible, the results list slider is closed. Hiding the banner
        /// only updates the stored flag.
        /// </summary>
        private void ServiceFilteringComponentViewModelOnScooterFilterBannerVisibilityChanged(object sender, bool isServiceFilterBannerVisible)
        {
            _isServiceFilterBannerVisible = isServiceFilterBannerVisible;
            if (_isServiceFilterBannerVisible)
            {
                _affiliateListSliderComponentViewModel?.UpdateSliderPosition(SlidePosition.Closed);
            }
        }

        /// <summary>
        /// Starts two independent background tasks with no ordering between them. The categories
        /// update runs under a timeout and the search under a cancellation token. Each lambda reads
        /// the selected services when it runs, not when the event fired. The categories call is not
        /// null-guarded, so it relies on a categories component being registered.
        /// </summary>
        private void ServiceFilteringComponentViewModelOnFilterSelectionChanged(object sender, EventArgs e)
        {
            TaskManager.ExecuteWithTimeout(async ct => await _categoriesComponentViewModel.ServiceFilterUpdatedAsync(_serviceFilteringComponentViewModel?.GetSelectedServices(), ct)).FireAndForgetSafeAsync(ErrorHandler);
            TaskManager.ExecuteWithCancellationToken(async ct => await SearchWithNewSelectedServiceAsync(_serviceFilteringComponentViewModel?.GetSelectedServices(), ct)).FireAndForgetSafeAsync(ErrorHandler);
        }

        #endregion

        #region Private method

        /// <summary>
        /// Same effect as ClearSearchAsync: closes any selected affiliate and sets the banner to
        /// SearchThisArea. The list and the search query are left untouched.
        /// </summary>
        private Task CloseAffiliateAndUpdateMapStatusAsync(CancellationToken cancellationToken)
        {
            return ClearSearchAsync(cancellationToken);
        }


        #endregion
    }
}
