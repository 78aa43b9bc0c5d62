/*
 * Holds the Discover screen's bindable state and the bodies of its commands. This covers the map
 * banner status, the selected affiliate and the accumulated affiliate list, along with the flows
 * that search, select or close an affiliate, apply a product filter and move the camera. Every
 * search goes through SearchAffiliatesWithTimeoutAsync, which stamps the run with a fresh id in
 * _pendingSearchId so that only the latest search may write a failure status to the banner.
 * Results either replace the list (ClearAndNotifyAffiliatesAsync) or are appended to it
 * (FillAffiliatesAsync). The two sliders are kept from both showing at once by
 * UpdateSlidersPosition. Camera moves started here set _isCameraAutoUpdateInProgress, so the map's
 * position reports do not switch the banner to SearchThisArea while the move runs.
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
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Discover.Categories;
using DradaDor.Core.Modules.Discover.MessageBanner;
using DradaDor.Core.Modules.Discover.Affiliates;
using DradaDor.Core.Modules.Discover.DiscoverViewState;
using DradaDor.Core.Modules.Discover.HeaderAndSearch;
using DradaDor.Core.Modules.Discover.AffiliatePreview;
using DradaDor.Core.Modules.Discover.ServiceFiltering;
using DradaDor.Core.Modules.Discover.Slider;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Affiliates;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Affiliates;
using DradaDor.Models.Enums.Authorization;
using DradaDor.Models.Permission;

namespace DradaDor.Core.Modules.Discover
{
    public partial class DiscoverViewModel
    {
        #region Public Commands
        public IAsyncCommand<Models.Location> SetMapsLocationWithoutUpdateAsyncCommand { get; }
        public IAsyncCommand MapTouchAsyncCommand { get; }
        public IAsyncCommand TapStatusBannerAsyncCommand { get; }
        public IAsyncCommand UpdateUserLocationAsyncCommand { get; }
        public IAsyncCommand ShowLocationServiceNotEnabledMessageAsyncCommand { get; }
        /// <summary>
        /// Supplied from outside and run after the location-services dialog returns true. When it
        /// is null, nothing runs.
        /// </summary>
        public IReverseAsyncCommand LocationServiceNotEnabledMessageResultReverseAsyncCommand { get; set; }
        public IEventTracker EventTracker { get; }
        /// <summary>
        /// Set from outside with a private getter. It moves the map camera. When it is null, every
        /// camera move in this class is skipped.
        /// </summary>
        public IReverseAsyncCommand<MapParameter> ZoomToLocationReverseAsyncCommand { private get; set; }
        public IAsyncCommand RequestPermissionIfNeedAsyncCommand { get; }
        public IAsyncCommand<bool> RequestServiceUpdateNeededAsyncCommand { get; }
        public IAsyncCommand<Affiliate> SelectAffiliateAsyncCommand { get; }

        #endregion

        #region Public Properties

        /// <summary>
        /// Exposes the same list instance that Clear and AddRange mutate. Bindings learn of changes
        /// only through the explicit RaisePropertyChanged calls after each mutation.
        /// </summary>
        public List<Affiliate> Affiliates { get => _affiliates; }

        /// <summary>
        /// The current search query, as the affiliates service holds it.
        /// </summary>
        public string SearchQuery
        {
            get => _searchQuery;
            private set => Set(ref _searchQuery, value);
        }

        /// <summary>
        /// The current map action status
        /// </summary>
        public MapActionStatus MapActionStatus
        {
            get => _mapActionStatus;
            private set => Set(ref _mapActionStatus, value);
        }

        /// <summary>
        /// Represent the current selected affiliate
        /// </summary>
        public Affiliate CurrentSelectedAffiliate
        {
            get => _currentSelectedAffiliate;
            private set => Set(ref _currentSelectedAffiliate, value);
        }

        /// <summary>
        /// True while no affiliate is selected. SelectAffiliateAsync, CloseAffiliateAsync and
        /// StartAsync keep it that way.
        /// </summary>
        public bool ShouldDisplayGeolocationButton
        {
            get => _shouldDisplayGeolocationButton;
            private set => Set(ref _shouldDisplayGeolocationButton, value);
        }

        #endregion

        #region Execute Commands

        /// <summary>
        /// Handles an affiliate chosen in the search modal. First the header's query and search bar
        /// are refreshed and the service's current results replace the list. Then the reference is
        /// looked up among the searched affiliates. When it is found, it is selected. When it is
        /// not, any open affiliate is closed and the camera zooms toward the nearest affiliate
        /// without recentring on the user. In both cases the affiliate slider ends at Middle, which
        /// hides the list slider.
        /// </summary>
        private async Task UpdateForAffiliateSelectedAsync(string selectedAffiliateReference, CancellationToken cancellationToken)
        {
            if (_headerAndSearchComponentViewModel != null)
            {
                _headerAndSearchComponentViewModel.SearchQuery = _affiliatesService.GetCurrentSearchQuery();
                _headerAndSearchComponentViewModel.ShouldDisplaySearchBar = true;
            }
            await UpdateWithSearchedAffiliatesAsync(cancellationToken);

            var affiliateSelected = _affiliatesService.GetSearchedAffiliateByReference(selectedAffiliateReference);
            if (affiliateSelected != null)
            {
                await SelectAffiliateAsync(affiliateSelected, cancellationToken);
            }
            else
            {
                if (CurrentSelectedAffiliate != null)
                {
                    await CloseAffiliateAsync(cancellationToken);
                }
                // This zoom runs under its own TaskManager token rather than the cancellationToken
                // passed in.
                await TaskManager.ExecuteWithCancellationToken(ct => ChangeZoomToSeeNearestAffiliateAsync(false, ct));
            }
            OpenSlideAffiliateToMiddle();
        }

        /// <summary>
        /// Sets the banner to Loading and shows the search bar only for non-blank searchTerms, so a
        /// plain city pick (null terms) hides it. Paging is reset to the first page. The camera
        /// move and the search at the city location then run concurrently. The camera move sets
        /// _isCameraAutoUpdateInProgress, so its position reports do not raise SearchThisArea. A
        /// null group, from a search cancelled by the user, leaves the list as it was. The list
        /// slider is opened to Middle either way.
        /// </summary>
        private async Task UpdateForCitySelectedAsync(Models.Location cityLocation, string searchTerms, CancellationToken cancellationToken)
        {
            MapActionStatus = MapActionStatus.UpdateMapAction(MapAction.Loading);
            if (_headerAndSearchComponentViewModel != null)
            {
                _headerAndSearchComponentViewModel.SearchQuery = _affiliatesService.GetCurrentSearchQuery();
                _headerAndSearchComponentViewModel.ShouldDisplaySearchBar = !string.IsNullOrWhiteSpace(searchTerms);
            }
            _affiliatesService.PrepareToGetFirstResultPage();

            var cameraUpdateTask = UpdateCameraPositionAsync(new MapParameter(cityLocation, true, true));
            var searchAffiliatesTask = SearchAffiliatesWithTimeoutAsync(false, searchTerms, cityLocation, true, cancellationToken);

            // WhenAll makes a failing camera move surface here too. The second await only reads
            // the search result, which is already available by then.
            await Task.WhenAll(cameraUpdateTask, searchAffiliatesTask);
            var affiliatesGroup = await searchAffiliatesTask;
            if (affiliatesGroup != null)
            {
                await ClearAndNotifyAffiliatesAsync(affiliatesGroup, cancellationToken);
            }

            OpenSlideListToMiddle();
        }

        /// <summary>
        /// The list refresh runs under its own TaskManager token. The zoom toward the nearest
        /// affiliate happens only when the header holds a non-empty query and the refreshed list
        /// has at least one affiliate.
        /// </summary>
        private async Task UpdateForSearchQueryValidatedAsync(CancellationToken cancellationToken)
        {
            await TaskManager.ExecuteWithCancellationToken(UpdateWithSearchedAffiliatesAsync);

            if (!string.IsNullOrEmpty(_headerAndSearchComponentViewModel?.SearchQuery) && Affiliates != null && Affiliates.Count > 0)
            {
                await ChangeZoomToSeeNearestAffiliateAsync(false, cancellationToken);
            }
        }

        /// <summary>
        /// Syncs the header with the service's current query, after remembering the previous one.
        /// When the new query is empty, the search bar is hidden and the list slider closed. A new
        /// search at the map position then runs only if a query was shown before. For example,
        /// going from "pizza" to "" searches the area again, while going from "" to "" does
        /// nothing. A non-empty query shows the bar and replaces the list with the service's
        /// current results, or an empty group when there are none. Without an affiliates service,
        /// nothing happens.
        /// </summary>
        private Task UpdateWithSearchedAffiliatesAsync(CancellationToken cancellationToken)
        {
            if (_affiliatesService != null)
            {
                var hasMoreAffiliatesToLoad = _affiliatesService.HasCurrentSearchMoreAffiliatesToLoad();
                UpdateMapActionStatus(hasMoreAffiliatesToLoad);
                var oldSearchQuery = _headerAndSearchComponentViewModel?.SearchQuery;
                if (_headerAndSearchComponentViewModel != null)
                {
                    _headerAndSearchComponentViewModel.SearchQuery = _affiliatesService.GetCurrentSearchQuery();
                }

                if (string.IsNullOrEmpty(_headerAndSearchComponentViewModel?.SearchQuery))
                {
                    if (_headerAndSearchComponentViewModel != null)
                    {
                        _headerAndSearchComponentViewModel.ShouldDisplaySearchBar = false;
                    }

                    UpdateSlidersPosition(SlideType.List, SlidePosition.Closed);

                    return !string.IsNullOrEmpty(oldSearchQuery) ? SearchCurrentLocationAndUpdateAffiliatesAsync(true, false, false, cancellationToken) : Task.CompletedTask;
                }

                if (_headerAndSearchComponentViewModel != null)
                {
                    _headerAndSearchComponentViewModel.ShouldDisplaySearchBar = true;
                }

                UpdateSlidersPosition(SlideType.List, SlidePosition.Closed);
                var searchResultGroup = _affiliatesService.GetCurrentSearchResults() ?? new AffiliatesGroup();

                return ClearAndNotifyAffiliatesAsync(searchResultGroup, cancellationToken);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Only List and Affiliate are handled. Other SlideType values leave both sliders
        /// unchanged.
        /// </summary>
        private void UpdateSlidersPosition(SlideType slideType, SlidePosition slidePosition)
        {
            switch (slideType)
            {
                case SlideType.List:
                    SynchronizeSliderPositions(slidePosition, _affiliateListSliderComponentViewModel, _affiliateSliderComponentViewModel);
                    break;
                case SlideType.Affiliate:
                    SynchronizeSliderPositions(slidePosition, _affiliateSliderComponentViewModel, _affiliateListSliderComponentViewModel);
                    break;
            }
        }
        /// <summary>
        /// Moves firstSlider to the requested position, then keeps secondSlider out of the way.
        /// When firstSlider is being hidden, secondSlider returns to its previous position.
        /// Otherwise secondSlider is hidden unless it already is. For example, selecting an
        /// affiliate puts the affiliate slider at Middle and hides the list, and closing it
        /// (Hidden) brings the list back to where it was. Either slider may be null.
        /// </summary>
        private static void SynchronizeSliderPositions(SlidePosition slidePosition, ISliderComponentViewModel firstSlider, ISliderComponentViewModel secondSlider)
        {
            firstSlider?.UpdateSliderPosition(slidePosition);
            if (slidePosition == SlidePosition.Hidden)
            {
                secondSlider?.GoBackToOldPosition();
            }
            else if (secondSlider?.SlidePosition != SlidePosition.Hidden)
            {
                secondSlider?.UpdateSliderPosition(SlidePosition.Hidden);
            }
        }

        /// <summary>
        /// More pages give MoreAffiliatesAvailable, otherwise Default. A null MapActionStatus stays
        /// null here because of the null-conditional call.
        /// </summary>
        private void UpdateMapActionStatus(bool hasMoreAffiliatesToLoad)
        {
            var newMapAction = hasMoreAffiliatesToLoad ? MapAction.MoreAffiliatesAvailable : MapAction.Default;
            MapActionStatus = MapActionStatus?.UpdateMapAction(newMapAction);
        }

        private void OpenSlideListToMiddle()
        {
            UpdateSlidersPosition(SlideType.List, SlidePosition.Middle);
        }

        private void OpenSlideAffiliateToMiddle()
        {
            UpdateSlidersPosition(SlideType.Affiliate, SlidePosition.Middle);
        }

        /// <summary>
        /// Closes any selected affiliate, then sets the banner to SearchThisArea. It does not empty
        /// the list or the query.
        /// </summary>
        private async Task ClearSearchAsync(CancellationToken cancellationToken)
        {
            if (CurrentSelectedAffiliate != null)
            {
                await CloseAffiliateAsync(cancellationToken);
            }

            MapActionStatus = MapActionStatus.UpdateMapAction(MapAction.SearchThisArea);
        }

        /// <summary>
        /// The flag is set before the first await, so a second call, even one overlapping the
        /// first, returns at once. Cleanup does not reset it. When permission is already decided,
        /// the map is marked initialized and initialized in the background. When it is still
        /// NotDetermined, permission is requested and the map waits for
        /// GeolocationServiceOnAuthorizationChanged.
        /// </summary>
        private async Task RequestPermissionIfNeedAsync()
        {
            if (_isPermissionRequested)
            {
                return;
            }

            _isPermissionRequested = true;

            var authorizationStatus = await _geolocationService.GetAuthorizationStatusAsync();
            _isMapInitialized = authorizationStatus != AuthorizationStatus.NotDetermined;

            if (_isMapInitialized)
            {
                InitializeMapAsync(authorizationStatus).FireAndForgetSafeAsync(ErrorHandler);
            }
            else
            {
                await RequestGeolocationPermissionAsync();
            }
        }

        private Task RequestServiceUpdateNeededAsync(bool isHms)
        {
            return TaskManager.ExecuteWithCancellationToken(ct => RequestServiceUpdateAsync(isHms, ct));
        }

        private Task RequestServiceUpdateAsync(bool isHms, CancellationToken cancellationToken)
        {
            return _dialogService.ShowAsync(isHms ? Strings.Affiliates_Update_HMS_Service_Title : Strings.Affiliates_Update_GMS_Service_Title, isHms ? Strings.Affiliates_Update_HMS_Service : Strings.Affiliates_Update_GMS_Service, Strings.Common_Button_Close, cancellationToken);
        }

        /// <summary>
        /// The system prompt is requested only while the DiscoverExpanded tab is current. On other
        /// tabs, the map stays uninitialized until an authorization change arrives.
        /// </summary>
        private Task RequestGeolocationPermissionAsync()
        {
            if (_tabsService.CurrentMainPageTab == MainPageTab.DiscoverExpanded)
            {
                _geolocationService.RequestAuthorization();
            }

            return Task.CompletedTask;
        }

        private void TrackGeolocationAuthorizationChanged(AuthorizationStatus authorizationStatus)
        {
            switch (authorizationStatus)
            {
                case AuthorizationStatus.NotDetermined:
                    EventTracker.Click("NotDeterminedCameraPermission", "Discover", "Discover");
                    break;

                case AuthorizationStatus.Denied:
                    EventTracker.Click("DenyGeolocationPermission", "Discover", "Discover");
                    break;

                case AuthorizationStatus.Authorized:
                    EventTracker.Click("AuthorizeGeolocationPermission", "Discover", "Discover");
                    break;

                default:
                    EventTracker.UnknownData(authorizationStatus.ToString(), "GeolocationPermission");
                    break;
            }
        }

        /// <summary>
        /// Only LocationInUse changes are handled. On an already initialized map, initialization is
        /// repeated only while the zoom on the user has not happened, so a late grant can still
        /// centre the map. On a map not yet initialized, the flag is set unless the status is
        /// NotDetermined, and initialization starts. InitializeMapAsync(status) then skips
        /// NotDetermined itself.
        /// </summary>
        private void GeolocationServiceOnAuthorizationChanged(object sender, AuthorizationType authorization)
        {
            if (authorization.AuthorizationCode != AuthorizationCode.LocationInUse)
            {
                return;
            }

            TrackGeolocationAuthorizationChanged(authorization.AuthorizationStatus);

            if (_isMapInitialized)
            {
                if (!_isZoomOnUserPerformed)
                {
                    InitializeMapAsync(authorization.AuthorizationStatus).FireAndForgetSafeAsync(ErrorHandler);
                }
            }
            else
            {
                _isMapInitialized = authorization.AuthorizationStatus != AuthorizationStatus.NotDetermined;
                InitializeMapAsync(authorization.AuthorizationStatus).FireAndForgetSafeAsync(ErrorHandler);
            }
        }

        /// <summary>
        /// A NotDetermined status does nothing. Other statuses run the full initialization under a
        /// TaskManager timeout.
        /// </summary>
        private async Task InitializeMapAsync(AuthorizationStatus status)
        {
            if (status != AuthorizationStatus.NotDetermined)
            {
                await TaskManager.ExecuteWithTimeout(ct => InitializeMapAsync(status, ct));
            }
        }

        /// <summary>
        /// Searches with no query and no explicit location. shouldUseMapPosition chooses whether
        /// the map position is used for the search. A null group means the search was cancelled by
        /// the user or failed in a handled way, and it leaves the list untouched.
        /// shouldFillExistingAffiliates appends to the list instead of replacing it.
        /// </summary>
        private async Task SearchCurrentLocationAndUpdateAffiliatesAsync(bool shouldUseMapPosition, bool shouldZoomOutUntilResultsFound, bool shouldFillExistingAffiliates, CancellationToken cancellationToken = default)
        {
            var affiliatesGroup = await SearchAffiliatesWithTimeoutAsync(shouldZoomOutUntilResultsFound, null, null, shouldUseMapPosition, cancellationToken);
            if (affiliatesGroup == null)
            { return; }
            if (shouldFillExistingAffiliates)
            {
                await FillAffiliatesAsync(affiliatesGroup, cancellationToken);
            }
            else
            {
                await ClearAndNotifyAffiliatesAsync(affiliatesGroup, cancellationToken);
            }
        }

        /// <summary>
        /// The location comes from the location service's saved state and is passed as the explicit
        /// search location. The results are always appended to the existing list.
        /// </summary>
        private async Task SearchSavedLocationAndUpdateAffiliatesAsync(bool shouldZoomOutUntilResultsFound, CancellationToken cancellationToken)
        {
            //get savedLocationInState 
            var savedLocation = _locationService.GetSavedLocationInState();

            var affiliatesGroup = await SearchAffiliatesWithTimeoutAsync(shouldZoomOutUntilResultsFound, null, savedLocation, true, cancellationToken);
            if (affiliatesGroup == null)
            { return; }
            await FillAffiliatesAsync(affiliatesGroup, cancellationToken);
        }

        /// <summary>
        /// For an authorized user, the user location is fetched first; its value is not used here.
        /// The search then ignores the map position, zooms out until results are found, and
        /// replaces the list. Only an authorized user then gets the camera recentred on their own
        /// position toward the nearest affiliate.
        /// </summary>
        private async Task InitializeMapAsync(AuthorizationStatus status, CancellationToken cancellationToken)
        {
            if (status == AuthorizationStatus.Authorized)
            {
                await _locationService.GetUserLocationAsync(cancellationToken);
            }

            await SearchCurrentLocationAndUpdateAffiliatesAsync(false, true, false, cancellationToken);

            if (status == AuthorizationStatus.Authorized)
            {
                await ChangeZoomToSeeNearestAffiliateAsync(true, cancellationToken);
            }
        }

        /// <summary>
        /// Every tap is tracked, but while the banner shows Loading the tap does nothing else.
        /// Otherwise the retry runs under a TaskManager timeout.
        /// </summary>
        private Task ExecuteTapStatusBannerCommandAsync()
        {
            TrackBannerClick();
            return MapActionStatus.MapAction == MapAction.Loading ? Task.CompletedTask : TaskManager.ExecuteWithTimeout(RetryNextAffiliatesAsync);
        }

        /// <summary>
        /// Resets the banner to Default and paging to the first page before searching at the map
        /// position. The list is replaced rather than extended.
        /// </summary>
        private Task RetryNextAffiliatesAsync(CancellationToken cancellationToken)
        {
            MapActionStatus = MapActionStatus.UpdateMapAction(MapAction.Default);
            _affiliatesService.PrepareToGetFirstResultPage();
            return SearchCurrentLocationAndUpdateAffiliatesAsync(true, false, false, cancellationToken);
        }

        /// <summary>
        /// Filter setup runs once. The flag is set only after SetAffiliateFilterAsync completes, so
        /// a failed or cancelled setup is tried again on the next search. Cleanup clears the flag.
        /// </summary>
        private async Task InitViewModelWithStrategyAsync(CancellationToken cancellationToken)
        {
            if (!_isMapStrategyInitialized)
            {
                await SetAffiliateFilterAsync(cancellationToken);
                _isMapStrategyInitialized = true;
            }
        }

        /// <summary>
        /// A missing TaskManager gives a completed task instead of a null one.
        /// </summary>
        private Task ExecuteSelectAffiliateAsyncCommandAsync(Affiliate affiliate)
        {
            return TaskManager?.ExecuteWithCancellationToken(ct => ExecuteSelectAffiliateAsyncCommandAsync(affiliate, ct)) ?? Task.CompletedTask;
        }

        /// <summary>
        /// A null affiliate is allowed and means deselect. Only a real selection hides the service
        /// banner and records the analytics click with the affiliate's reference.
        /// </summary>
        private Task ExecuteSelectAffiliateAsyncCommandAsync(Affiliate affiliate, CancellationToken cancellationToken)
        {
            if (affiliate != null)
            {
                _serviceFilteringComponentViewModel?.SetServiceFilterBannerVisibility(false);
                EventTracker?.Click("SelectAffiliatePin", "Discover", "Discover", new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("AffiliateReference", affiliate.Reference) });
            }

            return SelectAffiliateAsync(affiliate, cancellationToken);
        }

        /// <summary>
        /// Does nothing when no affiliate is selected. Hiding the affiliate slider sends the list
        /// slider back to its previous position. The property setter raises the
        /// CurrentSelectedAffiliate change. The scooter button is restored according to the Scooter
        /// feature flag.
        /// </summary>
        private async Task CloseAffiliateAsync(CancellationToken cancellationToken)
        {
            if (CurrentSelectedAffiliate != null)
            {
                _serviceFilteringComponentViewModel?.SetServiceFilterBannerVisibility(false);
                UpdateSlidersPosition(SlideType.Affiliate, SlidePosition.Hidden);

                CurrentSelectedAffiliate = null;
                ShouldDisplayGeolocationButton = true;

                if (_serviceFilteringComponentViewModel != null)
                {
                    _serviceFilteringComponentViewModel.ShouldDisplayScooterButton = await _featureFlippingService.IsActiveAsync(Feature.Scooter, cancellationToken);
                }

            }
        }

        /// <summary>
        /// Writes the backing field directly and raises the CurrentSelectedAffiliate change once,
        /// at the end, after the preview data is prepared. The affiliate slider moves to Middle
        /// only when nothing was selected before, so switching from one affiliate to another keeps
        /// the slider where it is. While an affiliate is selected, the scooter button is hidden.
        /// Deselecting hides the slider and restores the button only if something was selected.
        /// </summary>
        private async Task SelectAffiliateAsync(Affiliate affiliate, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            if (affiliate != null)
            {
                if (CurrentSelectedAffiliate == null)
                {
                    UpdateSlidersPosition(SlideType.Affiliate, SlidePosition.Middle);
                }

                if (_serviceFilteringComponentViewModel != null)
                {
                    _serviceFilteringComponentViewModel.ShouldDisplayScooterButton = false;
                }

                _currentSelectedAffiliate = affiliate;
            }
            else
            {
                if (CurrentSelectedAffiliate != null)
                {
                    UpdateSlidersPosition(SlideType.Affiliate, SlidePosition.Hidden);
                    if (_serviceFilteringComponentViewModel != null)
                    {
                        _serviceFilteringComponentViewModel.ShouldDisplayScooterButton = await _featureFlippingService.IsActiveAsync(Feature.Scooter, cancellationToken);
                    }
                }
                _currentSelectedAffiliate = null;
            }
            await GenerateAffiliatePreviewViewModelAsync(cancellationToken);

            ShouldDisplayGeolocationButton = affiliate == null;

            RaisePropertyChanged(nameof(CurrentSelectedAffiliate));
        }

        /// <summary>
        /// Returns without a selection or without a product factory. The product strategy's result
        /// overwrites Products on the selected Affiliate object itself, with null becoming an empty
        /// list. CurrentSelectedAffiliate is checked again after the awaits because a close can
        /// clear it meanwhile. The preview display is tracked before the preview component is
        /// filled.
        /// </summary>
        private async Task GenerateAffiliatePreviewViewModelAsync(CancellationToken cancellationToken)
        {
            if (CurrentSelectedAffiliate == null)
            {
                return;
            }

            if (_productFactory == null)
            {
                return;
            }

            var productStrategy = await _productFactory.GetAsync(cancellationToken);
            cancellationToken.ThrowIfCancellationRequested();

            if (productStrategy != null)
            {
                var filteredProducts = await productStrategy.ApplyProductStrategyAsync(CurrentSelectedAffiliate?.Products, cancellationToken);
                cancellationToken.ThrowIfCancellationRequested();

                if (CurrentSelectedAffiliate != null)
                {
                    CurrentSelectedAffiliate.Products = filteredProducts?.ToList() ?? new List<Product>();
                }
            }

            TrackAffiliatePreviewDisplay();

            if (_affiliatePreviewComponentViewModel == null || CurrentSelectedAffiliate == null)
            {
                return;
            }

            await _affiliatePreviewComponentViewModel.SetDataAsync(CurrentSelectedAffiliate, cancellationToken);
        }

        /// <summary>
        /// The label comes from the affiliate slider's position. A null slider or an unlisted
        /// position gives the unknown-mode label. Nothing is recorded while the header has no
        /// selected filter title.
        /// </summary>
        private void TrackAffiliatePreviewDisplay()
        {
            var displayMode = _affiliateSliderComponentViewModel?.SlidePosition switch
            {
                SlidePosition.Open => "DiscoverAffiliatesPreviewFullScreenMode",
                SlidePosition.Middle => "DiscoverAffiliatesPreviewHalScreenMode",
                SlidePosition.Closed => "DiscoverAffiliatesPreviewMinScreenMode",
                _ => "DiscoverAffiliatesPreviewUnKnownScreenMode"
            };

            if (_headerAndSearchComponentViewModel?.SelectedAffiliateFilterTitle == null)
            {
                return;
            }

            EventTracker.Display(displayMode, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("AffiliateFilter", _headerAndSearchComponentViewModel?.SelectedAffiliateFilterTitle)
            });
        }

        private Task ExecuteProductFilterSelectedCommandAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(SetSelectedProductFilterAndUpdateAffiliateAsync);
        }

        /// <summary>
        /// Searches at the map position only when SetSelectedFilterAsync reports that the filter
        /// has an outlet map to search.
        /// </summary>
        private async Task SetSelectedProductFilterAndUpdateAffiliateAsync(CancellationToken cancellationToken)
        {
            if (await SetSelectedFilterAsync(cancellationToken))
            {
                await SearchCurrentLocationAndUpdateAffiliatesAsync(true, false, false, cancellationToken);
            }
        }

        /// <summary>
        /// Returns true only when a selected filter with an outlet map is ready to search. It
        /// returns false with no message banner component, no filters, or no selected filter. It
        /// also returns false for a filter without an outlet map, after switching the view to
        /// ListMode. In the header, the all-products filter name, compared case-insensitively, is
        /// shown with its display title instead. On success, the banner gets the partner flag, the
        /// view state becomes Initialized, the categories are refreshed and the service prepares
        /// categories and services for the next search.
        /// </summary>
        private async Task<bool> SetSelectedFilterAsync(CancellationToken cancellationToken)
        {
            if (_messageBannerComponentViewModel == null)
            {
                return false;
            }

            if (CurrentSelectedAffiliate != null)
            {
                await CloseAffiliateAsync(cancellationToken);
            }

            var affiliateFilters = await CheckAffiliatesFilterAsync(cancellationToken);

            if (affiliateFilters.Count == 0)
            {
                return false;
            }

            var selectedAffiliateFilter = await _affiliatesService.GetSelectedAffiliateFilterOrDefaultAsync(cancellationToken);
            if (selectedAffiliateFilter is null)
            {
                return false;
            }

            if (_headerAndSearchComponentViewModel != null)
            {
                _headerAndSearchComponentViewModel.SelectedAffiliateFilterTitle = string.Equals(selectedAffiliateFilter.Name, Strings.Affiliates_Filter_AllProducts, StringComparison.OrdinalIgnoreCase)
                    ? Strings.Affiliates_Title_AllProducts
                    : selectedAffiliateFilter.Name;
                await _headerAndSearchComponentViewModel.CheckIfShouldDisplaySearchButtonAsync(selectedAffiliateFilter.HasOutletMap, cancellationToken);
            }

            await _affiliatesService.PrepareFiltersToGetAffiliatesAsync(cancellationToken);

            if (!selectedAffiliateFilter.HasOutletMap)
            {
                await ChangeDiscoverViewStateAsync(DiscoverViewStateType.ListMode, cancellationToken);

                return false;
            }

            await _messageBannerComponentViewModel.SetDataAsync(selectedAffiliateFilter.IsDisplayingPartners, cancellationToken);
            await ChangeDiscoverViewStateAsync(DiscoverViewStateType.Initialized, cancellationToken);
            await RefreshCategoriesComponentAsync(cancellationToken);
            _affiliatesService.PrepareCategoriesToGetAffiliates();
            _affiliatesService.PrepareServicesToGetAffiliates();

            return true;
        }

        /// <summary>
        /// The finally block ends the busy period even when loading the strategy or its filters
        /// fails. ConfigureAwait(true) resumes on the captured context, which the busy counter and
        /// banner updates rely on.
        /// </summary>
        private async Task<List<AffiliateFilter>> CheckAffiliatesFilterAsync(CancellationToken cancellationToken)
        {
            IncrementBusyCounter();
            try
            {
                var strategy = await _affiliatesService.GetAffiliatesFilterStrategyAsync(cancellationToken).ConfigureAwait(true);

                return await strategy.GetAffiliateFiltersAsync(cancellationToken).ConfigureAwait(true);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        private Task ExecuteSetMapsLocationCommandAsync(Models.Location mapLocation)
        {
            return TaskManager.ExecuteWithCancellationToken(ct => SetMapsLocationAsync(mapLocation, true, ct));
        }

        private Task ExecuteSetMapsLocationWithoutUpdateCommandAsync(Models.Location mapLocation)
        {
            return TaskManager.ExecuteWithCancellationToken(ct => SetMapsLocationAsync(mapLocation, false, ct));
        }

        /// <summary>
        /// A map touch only hides the service filter banner. It starts no search.
        /// </summary>
        private Task ExecuteMapTouchCommandAsync()
        {
            _serviceFilteringComponentViewModel?.SetServiceFilterBannerVisibility(false);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Handles position reports from the map. The location is pushed to the service when an
        /// update is requested or once a previous location exists, so a first report without update
        /// is not pushed. During a camera move started here, the method returns before comparing or
        /// storing, so _previousMapLocation keeps the pre-move position. Otherwise, when not
        /// Loading and the new position is not AlmostEquals the previous one, the banner switches
        /// to SearchThisArea. The first report only records the location.
        /// </summary>
        private async Task SetMapsLocationAsync(Models.Location mapLocation, bool withUpdate, CancellationToken cancellationToken)
        {
            if (withUpdate || _previousMapLocation != null)
            {
                await _locationService.UpdateMapLocationAsync(mapLocation, cancellationToken);
            }

            if (_isCameraAutoUpdateInProgress)
            {
                return;
            }

            if (MapActionStatus?.MapAction != MapAction.Loading && _previousMapLocation != null && !_previousMapLocation.AlmostEquals(mapLocation))
            {
                MapActionStatus = MapActionStatus?.UpdateMapAction(MapAction.SearchThisArea) ?? throw new InvalidOperationException();
            }

            _previousMapLocation = mapLocation;
        }

        /// <summary>
        /// Only Loading, NoNetwork, NoService and Timeout have their own events. Any other status
        /// is reported as unknown data carrying the status name.
        /// </summary>
        private void TrackBannerClick()
        {
            switch (MapActionStatus.MapAction)
            {
                case MapAction.Loading:
                    EventTracker.Click("BannerLoadingFromDiscover", "Discover", "Discover");
                    break;
                case MapAction.NoNetwork:
                    EventTracker.Click("NoNetworkRetry", "Discover", "Discover");
                    break;
                case MapAction.NoService:
                    EventTracker.Click("NoServiceRetry", "Discover", "Discover");
                    break;
                case MapAction.Timeout:
                    EventTracker.Click("TimeoutRetry", "Discover", "Discover");
                    break;
                default:
                    EventTracker.UnknownData("UnknownClickStatusRetry", "MapStatus", new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("MapsStatus", MapActionStatus.MapAction.ToString()) });
                    break;
            }
        }

        /// <summary>
        /// Links the default timeout token with the caller's token, so either one cancels the
        /// search. Each call stores a new Guid in _pendingSearchId, and a later call overwrites it,
        /// so an older search's failure cannot change the banner. TaskCanceledByUserException gives
        /// SearchThisArea, if this search is still the latest, and a null result. Other exceptions
        /// propagate. The finally block cancels and disposes the timeout source on every exit.
        /// </summary>
        private async Task<AffiliatesGroup> SearchAffiliatesWithTimeoutAsync(bool shouldZoomOutUntilResultsFound, string query = null, Models.Location location = null, bool preferMapLocationWhenNoLocationGiven = true, CancellationToken cancellationToken = default)
        {
            var timeoutTokenSource = await TaskManager.GetDefaultCancellationTokenSource();
            var searchId = Guid.NewGuid();
            _pendingSearchId = searchId;
            try
            {
                return await TaskManager.GenericExecuteWithCancellationTokenSourceFactory(ct => SearchAffiliatesAsync(shouldZoomOutUntilResultsFound, ct, searchId, query, location, preferMapLocationWhenNoLocationGiven), () => CancellationTokenSource.CreateLinkedTokenSource(timeoutTokenSource.Token, cancellationToken), cts => cts.Token);
            }
            catch (TaskCanceledByUserException)
            {
                SetMapActionStatusIfPendingSearchFailed(searchId, MapAction.SearchThisArea);
            }
            finally
            {
                timeoutTokenSource.Cancel();
                timeoutTokenSource.Dispose();
            }
            return null;
        }
        /// <summary>
        /// Returns null without an affiliates component. The visible cells are cleared first unless
        /// the banner shows MoreAffiliatesAvailable, so loading a further page keeps the cells
        /// already shown. The busy counter is raised only after the first cancellation check. Each
        /// catch branch lowers it itself before reporting or rethrowing.
        /// </summary>
        private async Task<AffiliatesGroup> SearchAffiliatesAsync(bool shouldZoomOutUntilResultsFound, CancellationToken cancellationToken, Guid searchId, string query = null, Models.Location location = null, bool preferMapLocationWhenNoLocationGiven = true)
        {
            if (_affiliatesComponentViewModel == null)
            {
                return null;
            }

            AffiliatesGroup affiliateList = null;

            // This is the banner to restore if the search fails unexpectedly. SearchThisArea and
            // MoreAffiliatesAvailable are kept as they are, and anything else becomes
            // SearchThisArea. For example, a search started while the banner shows Loading
            // restores SearchThisArea.
            var previousMapAction = MapActionStatus.MapAction != MapAction.SearchThisArea && MapActionStatus.MapAction != MapAction.MoreAffiliatesAvailable ? MapAction.SearchThisArea : MapActionStatus.MapAction;

            if (MapActionStatus.MapAction != MapAction.MoreAffiliatesAvailable)
            {
                _affiliatesComponentViewModel.ClearCellViewModels();
            }

            cancellationToken.ThrowIfCancellationRequested();

            IncrementBusyCounter();

            try
            {
                await InitViewModelWithStrategyAsync(cancellationToken);
                affiliateList = await _affiliatesService.SearchAffiliatesAsync(shouldZoomOutUntilResultsFound, cancellationToken, query, location, preferMapLocationWhenNoLocationGiven).ConfigureAwait(true);

                MapActionStatus = MapActionStatus.UpdateMapAction(affiliateList);
                SaveAffiliatesLocationToReuse(affiliateList);

                DecrementBusyCounter();
            }
            catch (ServiceException ex) when (ex.ErrorKind == ServiceErrorKind.NetworkNotAvailable)
            {
                if (!TaskManager.IsAManuallyCanceledTask(cancellationToken))
                {
                    SetMapActionStatusIfPendingSearchFailed(searchId, MapAction.Timeout);
                    DecrementBusyCounter();
                    await ErrorHandler.HandleInternalErrorAsync(ex);
                }
                else
                {
                    DecrementBusyCounter();
                    await ErrorHandler.HandleInternalErrorAsync(ex);
                    throw;
                }
            }
            catch (ServiceException serviceException) when (serviceException.ErrorKind != ServiceErrorKind.NoMapAvailable)
            {
                SetMapActionStatusIfPendingSearchFailed(searchId, serviceException.ErrorKind.ToMapActionType());
                await _affiliatesComponentViewModel.SetDataAsync(null, GetEmptyCellType(), cancellationToken);
                DecrementBusyCounter();
                await ErrorHandler.HandleInternalErrorAsync(serviceException);
            }
            catch (Exception)
            {
                SetMapActionStatusIfPendingSearchFailed(searchId, previousMapAction);
                await _affiliatesComponentViewModel.SetDataAsync(null, GetEmptyCellType(), cancellationToken);
                DecrementBusyCounter();
                throw;
            }

            return affiliateList;
        }

        /// <summary>
        /// The result's initial coordinates and radius are saved only when more affiliates remain.
        /// Otherwise null is saved.
        /// </summary>
        private void SaveAffiliatesLocationToReuse(AffiliatesGroup affiliates)
        {
            var locationToReuse = affiliates != null && affiliates.HasMoreAffiliatesToLoad
                    ? new Models.Location(affiliates.InitialCoordinates.Latitude, affiliates.InitialCoordinates.Longitude, affiliates.Radius)
                    : null;
            _locationService.SaveLocationInState(locationToReuse);
        }

        /// <summary>
        /// Only the most recent search, the one whose id is still in _pendingSearchId, may change
        /// the banner.
        /// </summary>
        private void SetMapActionStatusIfPendingSearchFailed(Guid searchId, MapAction mapAction)
        {
            if (_pendingSearchId == searchId)
            {
                MapActionStatus = MapActionStatus.UpdateMapAction(mapAction);
            }
        }

        /// <summary>
        /// The change notification for the emptied list is raised before the new group is appended.
        /// </summary>
        private Task ClearAndNotifyAffiliatesAsync(AffiliatesGroup affiliatesGroup, CancellationToken cancellationToken)
        {
            Affiliates?.Clear();
            RaisePropertyChanged(nameof(Affiliates));

            return FillAffiliatesAsync(affiliatesGroup, cancellationToken);
        }

        /// <summary>
        /// Copies the group's paging and search metadata and swaps in the given affiliate list.
        /// FillAffiliatesAsync passes the view model's own _affiliates instance here.
        /// </summary>
        private AffiliatesGroup FillAffiliatesGroup(AffiliatesGroup groupToFill, List<Affiliate> newAffiliates)
        {
            return new AffiliatesGroup
            {
                InitialCoordinates = groupToFill.InitialCoordinates,
                Radius = groupToFill.Radius,
                PageIndex = groupToFill.PageIndex,
                SearchQuery = groupToFill.SearchQuery,
                HasMoreAffiliatesToLoad = groupToFill.HasMoreAffiliatesToLoad,
                AffiliateSuggestion = groupToFill.AffiliateSuggestion,
                Affiliates = newAffiliates
            };
        }

        /// <summary>
        /// Appends the group's affiliates to Affiliates and hands the component a copy of the group
        /// that holds the whole accumulated list. For example, with 20 affiliates shown and a page
        /// of 20 arriving, the component receives 40. A null group, or one with null Affiliates, is
        /// passed to the component as given.
        /// </summary>
        private Task FillAffiliatesAsync(AffiliatesGroup affiliatesGroup, CancellationToken cancellationToken)
        {
            if (_affiliatesComponentViewModel == null)
            {
                return Task.CompletedTask;
            }
            var affiliateGroup = affiliatesGroup;
            if (affiliatesGroup?.Affiliates != null)
            {
                Affiliates?.AddRange(affiliatesGroup.Affiliates);
                affiliateGroup = FillAffiliatesGroup(affiliatesGroup, Affiliates);
                RaisePropertyChanged(nameof(Affiliates));
            }
            return _affiliatesComponentViewModel.SetDataAsync(affiliateGroup, GetEmptyCellType(), cancellationToken);
        }

        /// <summary>
        /// Empty results are shown as a services-filter empty state while a service is selected,
        /// and as the plain affiliates one otherwise.
        /// </summary>
        private EmptyCellType GetEmptyCellType()
        {
            var emptyCellType = EmptyCellType.Affiliates;
            if (_serviceFilteringComponentViewModel?.ServiceSelected == true)
            {
                emptyCellType = EmptyCellType.ServicesFilter;
            }

            return emptyCellType;
        }

        /// <summary>
        /// Anything other than Authorized shows the settings pop-in and returns false, which stops
        /// the caller.
        /// </summary>
        private async Task<bool> ForceCheckPermissionsAsync()
        {
            if (await _geolocationService.GetAuthorizationStatusAsync() != AuthorizationStatus.Authorized)
            {
                _affiliateDialogService.ShowSettingsPopIn(Strings.Common_PopIn_Access_Location_Settings, Strings.Common_PopIn_Access_Location_Title, Strings.Common_PopIn_Later);
                return false;
            }
            return true;
        }

        private Task OnUpdateUserLocationCommandExecutedAsync()
        {
            EventTracker.Click("DiscoverLocation", "Discover", "Discover", new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("GpsStastus", "enabled") });

            return TaskManager.ExecuteWithCancellationToken(UpdateUserLocationAsync);
        }

        /// <summary>
        /// Stops without a location service, without authorization or without a user location. The
        /// zoom radius is 1000 × 0.222 = 222 meters. When either slider sits at Middle, the
        /// latitude is lowered by 0.001 degrees, about 111 m. The camera command is fired without
        /// awaiting and does not set _isCameraAutoUpdateInProgress, so the resulting position
        /// reports can switch the banner to SearchThisArea.
        /// </summary>
        private async Task UpdateUserLocationAsync(CancellationToken cancellationToken)
        {
            if (_locationService == null)
            {
                return;
            }

            if (!await ForceCheckPermissionsAsync())
            { return; }

            var userLocation = await _locationService.GetUserLocationAsync(cancellationToken, true);
            if (userLocation == null)
            {
                return;
            }
            var currentLat = userLocation.Latitude;
            var mapUpdateRadius = new Models.Distance(1000 * 0.222, Metric.Meter);
            if (_affiliateSliderComponentViewModel?.SlidePosition == SlidePosition.Middle ||
                _affiliateListSliderComponentViewModel?.SlidePosition == SlidePosition.Middle)
            {
                currentLat += -0.001;
            }
            var parameter = new MapParameter(new Models.Location(currentLat, userLocation.Longitude, mapUpdateRadius), false, true);
            var mapActionCommand = ZoomToLocationReverseAsyncCommand;
            mapActionCommand?.ExecuteAsync(parameter).FireAndForgetSafeAsync(ErrorHandler, cancellationToken);
        }

        private Task OnShowLocationServiceNotEnabledMessageCommandExecutedAsync()
        {
            EventTracker.Click("DiscoverLocation", "Discover", "Discover", new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("GpsStastus", "disabled") });
            return TaskManager.ExecuteWithCancellationToken(ShowServiceNotEnabledMessageAsync);
        }

        /// <summary>
        /// The reverse command runs only when the dialog returns true and a command has been set.
        /// </summary>
        private async Task ShowServiceNotEnabledMessageAsync(CancellationToken ct)
        {
            var result = await _affiliateDialogService.ShowAsync(Strings.Gps_PopIn_Title, Strings.Gps_PopIn_Message, Strings.Common_PopIn_Later, Strings.Gps_PopIn_Settings, false, ct);
            if (LocationServiceNotEnabledMessageResultReverseAsyncCommand != null && result)
            {
                await LocationServiceNotEnabledMessageResultReverseAsyncCommand.ExecuteAsync();
            }
        }
        #endregion

        #region Map control

        /// <summary>
        /// Moves the camera so the zoom radius reaches the nearest affiliate. When recentring, it
        /// uses the user's location and DistanceToUser, and stops if the user is outside the
        /// country bounding boxes. Otherwise it uses the location in state and DistanceToCamera. It
        /// also stops with no nearest affiliate, no location service, an uninitialized map without
        /// recentring, no location, or a negative distance. _isZoomOnUserPerformed is set only when
        /// the method reaches its end.
        /// </summary>
        private async Task ChangeZoomToSeeNearestAffiliateAsync(bool recenterOnUserLocation, CancellationToken cancellationToken)
        {
            var nearestAffiliate = _affiliatesService?.GetNearestAffiliate();
            if (nearestAffiliate == null || _locationService == null || (!_isMapInitialized && !recenterOnUserLocation))
            {
                return;
            }

            Models.Location locationInState;
            if (recenterOnUserLocation)
            {
                locationInState = await _locationService.GetUserLocationAsync(cancellationToken);
                if (!await _locationService.IsInCountryBoundingBoxesAsync(locationInState, cancellationToken))
                {
                    return;
                }
            }
            else
            {
                locationInState = _locationService.GetLocationInState();
            }

            var distanceToNearestAffiliate = recenterOnUserLocation ? nearestAffiliate.DistanceToUser : nearestAffiliate.DistanceToCamera;
            if (locationInState == null || distanceToNearestAffiliate.Kilometers() < 0)
            {
                return;
            }

            var newLocation = new Models.Location(locationInState.Latitude, locationInState.Longitude, distanceToNearestAffiliate);

            // The camera move is flagged, so SetMapsLocationAsync ignores its reports and
            // _previousMapLocation still holds the pre-move position. The comparison here
            // therefore decides whether the new area gets searched.
            await UpdateCameraPositionAsync(new MapParameter(newLocation, true, true));
            if (_previousMapLocation != null && MapActionStatus?.MapAction != MapAction.Loading && !_previousMapLocation.AlmostEquals(newLocation))
            {
                await SearchCurrentLocationAndUpdateAffiliatesAsync(true, false, false, cancellationToken);
            }

            _isZoomOnUserPerformed = true;
        }

        /// <summary>
        /// The flag is cleared on both success and failure before any exception is rethrown. With
        /// no zoom command set, it is raised and cleared immediately.
        /// </summary>
        private async Task UpdateCameraPositionAsync(MapParameter mapParameter)
        {
            try
            {
                _isCameraAutoUpdateInProgress = true;
                if (ZoomToLocationReverseAsyncCommand != null)
                {
                    await ZoomToLocationReverseAsyncCommand.ExecuteAsync(mapParameter);
                }
                _isCameraAutoUpdateInProgress = false;
            }
            catch (Exception)
            {
                _isCameraAutoUpdateInProgress = false;
                throw;
            }
        }

        #endregion

        #region Filter

        /// <summary>
        /// Loads the filters and hands them to the header. With no filters, the view becomes
        /// WithoutData when the strategy depends on cards and Initialized otherwise, and nothing
        /// more happens. A pending card parameter, read once, first closes any affiliate and sets
        /// the banner to SearchThisArea, then picks the filter by reference. An unknown reference
        /// returns before SetSelectedFilterAsync runs. The bool that SetSelectedFilterAsync returns
        /// is not used here.
        /// </summary>
        private async Task SetAffiliateFilterAsync(CancellationToken cancellationToken)
        {
            IncrementBusyCounter();
            try
            {
                var filterStrategy = await _affiliatesService.GetAffiliatesFilterStrategyAsync(cancellationToken).ConfigureAwait(true);
                var affiliateFilters = await filterStrategy.GetAffiliateFiltersAsync(cancellationToken).ConfigureAwait(true);

                if (_headerAndSearchComponentViewModel != null)
                {
                    await _headerAndSearchComponentViewModel.SetDataAsync(affiliateFilters, cancellationToken);
                }

                if (affiliateFilters.Count == 0)
                {
                    if (filterStrategy.DependsOnCards)
                    {
                        await ChangeDiscoverViewStateAsync(DiscoverViewStateType.WithoutData, cancellationToken);
                        return;
                    }
                    await ChangeDiscoverViewStateAsync(DiscoverViewStateType.Initialized, cancellationToken);
                    return;
                }

                var selectedAffiliateFilterRef = await ReadParameterFilterAsync();

                if (!string.IsNullOrEmpty(selectedAffiliateFilterRef))
                {
                    await ClearSearchAsync(cancellationToken);
                    var selectedAffiliateFilter = await filterStrategy.GetAffiliateFilterFromReferenceAsync(affiliateFilters, selectedAffiliateFilterRef, cancellationToken);
                    if (selectedAffiliateFilter == null)
                    {
                        return;
                    }

                    _affiliatesService.SetSelectedAffiliateFilter(selectedAffiliateFilter);
                }
                await SetSelectedFilterAsync(cancellationToken);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// The card parameter is read only when filter setup runs again, that is, after Cleanup has
        /// cleared _isMapStrategyInitialized. The affiliate is closed and the saved map information
        /// cleared at once.
        /// </summary>
        public async Task SetCardParameterAsync(CardParameter cardParameter, CancellationToken cancellationToken)
        {
            _cardParameter = cardParameter;
            await CloseAffiliateAsync(cancellationToken);
            _locationService.ClearSavedMapInformation();
        }

        /// <summary>
        /// Reads the parameter's text and clears it, so it selects a filter at most once.
        /// </summary>
        private Task<string> ReadParameterFilterAsync()
        {
            var queryValue = _cardParameter?.ToString();
            _cardParameter = null;

            return Task.FromResult(queryValue);
        }

        #endregion

        /// <summary>
        /// A null reader or null parameter is ignored. Any selected affiliate is closed before the
        /// result is handled. Types other than Search and ProductFilter are ignored.
        /// </summary>
        public async Task OnModalResultAsync(IParameterReader reader)
        {
            if (reader == null)
            {
                return;
            }

            var modalParameter = await reader.ReadObjectAsync<MapModalParameter>();

            if (modalParameter == null)
            {
                return;
            }

            if (CurrentSelectedAffiliate != null)
            {
                await TaskManager.ExecuteWithCancellationToken(CloseAffiliateAsync);
            }

            switch (modalParameter.Type)
            {
                case MapModalParameterType.Search:
                    await OnSearchModalResultAsync(modalParameter);
                    break;

                case MapModalParameterType.ProductFilter:
                    await ExecuteProductFilterSelectedCommandAsync();
                    break;
            }
        }

        /// <summary>
        /// City searches run under a TaskManager timeout, while affiliate selection and query
        /// validation run under a cancellation token. A city picked without a suggestion passes
        /// null search terms, which hides the search bar.
        /// </summary>
        private Task OnSearchModalResultAsync(MapModalParameter mapModalParameter)
        {
            switch (mapModalParameter.SearchActionType)
            {
                case MapModalParameterSearchActionType.AffiliateSelected:
                    return TaskManager.ExecuteWithCancellationToken(ct => UpdateForAffiliateSelectedAsync(mapModalParameter.AffiliateReference, ct));

                case MapModalParameterSearchActionType.UserSearchedCity:
                    return TaskManager.ExecuteWithTimeout(ct => UpdateForCitySelectedAsync(mapModalParameter.CityLocation, null, ct));

                case MapModalParameterSearchActionType.UserSearchedCitySuggestion:
                    return TaskManager.ExecuteWithTimeout(ct => UpdateForCitySelectedAsync(mapModalParameter.CityLocation, mapModalParameter.SearchTermForCitySuggestion, ct));

                case MapModalParameterSearchActionType.UserValidatedSearchQuery:
                    return TaskManager.ExecuteWithCancellationToken(UpdateForSearchQueryValidatedAsync);

                default:
                    return Task.CompletedTask;
            }
        }
    }
}
