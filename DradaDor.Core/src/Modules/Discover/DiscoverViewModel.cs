/*
 * Builds the Discover view model, creates its commands and drives its lifecycle. On start it
 * records an analytics display and refreshes the service filter. It then either reopens the saved
 * location with a search, or shows the whole country and initializes the map around the user. That
 * initialization needs the location permission to be decided and the view state to already be
 * Initialized. The busy counter is overridden so any pending work sets the map banner to Loading
 * and marks the service filter busy. A decrement that leaves nothing busy turns a Loading banner
 * back to Default. Cleanup resets the initialization flags, so the next start repeats filter setup
 * and map initialization.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement.Exceptions;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Core.Affiliates;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Core.Modules.Discover.AffiliatePreview;
using DradaDor.Core.Modules.Discover.Affiliates;
using DradaDor.Core.Modules.Discover.Categories;
using DradaDor.Core.Modules.Discover.DiscoverViewState;
using DradaDor.Core.Modules.Discover.HeaderAndSearch;
using DradaDor.Core.Modules.Discover.MessageBanner;
using DradaDor.Core.Modules.Discover.ServiceFiltering;
using DradaDor.Core.Modules.Discover.Slider;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Affiliates;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.TabsService;
using DradaDor.Core.AppServices.Outlets;
using DradaDor.Core.ViewServices;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Affiliates;
using DradaDor.Models.Enums.Authorization;
using DradaDor.Models.Permission;
using DradaDor.Repository.Core.Affiliates;

namespace DradaDor.Core.Modules.Discover
{
    public partial class DiscoverViewModel : ViewModelBase, IRegisterComponent, IModalPresenterViewModelBase, IDiscoverViewModel
    {
        #region Protected attributes

        private readonly IAffiliatesService _affiliatesService;

        private readonly IAsyncCommand<Models.Location> _setMapsLocationAsyncCommand;
        private readonly IAsyncCommand _productFilterSelectedAsyncCommand;
        #endregion

        #region Private attributes
        /// <summary>
        /// These are filled by RegisterComponent and any of them may stay null, so most uses check
        /// for null first.
        /// </summary>
        private ICategoriesComponentViewModel _categoriesComponentViewModel;
        private IAffiliatesComponentViewModel _affiliatesComponentViewModel;
        private IDiscoverViewStateComponentViewModel _discoverViewStateComponentViewModel;
        private IMessageBannerComponentViewModel _messageBannerComponentViewModel;
        private IAffiliatePreviewComponentViewModel _affiliatePreviewComponentViewModel;
        private IServiceFilteringComponentViewModel _serviceFilteringComponentViewModel;
        /// <summary>
        /// The affiliate slider and the results list slider. UpdateSlidersPosition keeps them from
        /// both being visible at once.
        /// </summary>
        private ISliderComponentViewModel _affiliateSliderComponentViewModel;
        private ISliderComponentViewModel _affiliateListSliderComponentViewModel;
        private IHeaderAndSearchComponentViewModel _headerAndSearchComponentViewModel;

        private readonly ICardsService _cardsService;
        private readonly IFeatureFlippingService _featureFlippingService;
        private readonly IOutletsAppServiceFactory _outletsAppServiceFactory;
        private readonly IAffiliatesInMemoryRepository _affiliatesInMemoryRepository;
        private readonly ILocationService _locationService;
        private readonly IGeolocationService _geolocationService;
        private readonly IAffiliateProductFactory _productFactory;
        private readonly ITabsService _tabsService;
        private readonly IAffiliateDialogService _affiliateDialogService;
        private readonly IDialogService _dialogService;

        /// <summary>
        /// Built from MaxClusterNumber with the invariant culture, giving "99+".
        /// </summary>
        public static readonly string MaxClusterNumberLabel = $"{MaxClusterNumber.ToString(CultureInfo.InvariantCulture)}+";
        public const int MaxClusterNumber = 99;
        public const double EnlargeDisplayZoneCoefficient = 1.2;

        private Affiliate _currentSelectedAffiliate;

        /// <summary>
        /// Set once the location permission is decided, either at start or through an authorization
        /// change. It gates the zoom toward the nearest affiliate when the camera is not being
        /// recentred on the user.
        /// </summary>
        private bool _isMapInitialized;
        /// <summary>
        /// True once filter setup has completed. InitViewModelWithStrategyAsync skips setup while
        /// it is set.
        /// </summary>
        private bool _isMapStrategyInitialized;
        private bool _isPermissionRequested;
        private bool _shouldDisplayGeolocationButton;
        /// <summary>
        /// Set after a completed zoom toward the nearest affiliate. It stops later authorization
        /// changes from initializing the map again.
        /// </summary>
        private bool _isZoomOnUserPerformed;
        private MapActionStatus _mapActionStatus;
        private CardParameter _cardParameter;
        /// <summary>
        /// True while a camera move started by this view model runs. SetMapsLocationAsync then
        /// ignores position reports.
        /// </summary>
        private bool _isCameraAutoUpdateInProgress;
        /// <summary>
        /// The last map position recorded by SetMapsLocationAsync. Null until the first report and
        /// again after Cleanup.
        /// </summary>
        private Models.Location _previousMapLocation;
        private List<Affiliate> _affiliates;

        /// <summary>
        /// Id of the latest search. Only that search may write a failure status to the banner.
        /// </summary>
        private Guid _pendingSearchId;
        private bool _isServiceFilterBannerVisible;
        private string _searchQuery;
        #endregion

        #region Constructor

        public DiscoverViewModel(ITaskManagerFactory taskManagerFactory,
                                 ICacheUpdateService cacheUpdateService,
                                 IAffiliatesService affiliatesService,
                                 ICardsService cardsService,
                                 IFeatureFlippingService featureFlippingService,
                                 IOutletsAppServiceFactory outletsAppServiceFactory,
                                 IAffiliatesInMemoryRepository affiliatesInMemoryRepository,
                                 ILocationService locationService,
                                 IGeolocationService geolocationService,
                                 IAffiliateProductFactory productFactory,
                                 ITabsService tabsService,
                                 IAffiliateDialogService affiliateDialogService,
                                 IDialogService dialogService,
                                 IEventTracker eventTracker,
                                 IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _affiliatesService = affiliatesService;
            _cardsService = cardsService;
            _featureFlippingService = featureFlippingService;
            _outletsAppServiceFactory = outletsAppServiceFactory;
            _affiliatesInMemoryRepository = affiliatesInMemoryRepository;
            _locationService = locationService;
            _geolocationService = geolocationService;
            _productFactory = productFactory;
            _tabsService = tabsService;
            _affiliateDialogService = affiliateDialogService;
            _dialogService = dialogService;
            EventTracker = eventTracker;

            // Created here and never set to null in the shown code. Many methods dereference
            // MapActionStatus without a null check.
            _mapActionStatus = new MapActionStatus(eventTracker);
            _affiliates = new List<Affiliate>();

            _setMapsLocationAsyncCommand = Command<Models.Location>.Async(ExecuteSetMapsLocationCommandAsync);
            _productFilterSelectedAsyncCommand = Command.Async(ExecuteProductFilterSelectedCommandAsync);
            SetMapsLocationWithoutUpdateAsyncCommand = Command<Models.Location>.Async(ExecuteSetMapsLocationWithoutUpdateCommandAsync);
            MapTouchAsyncCommand = Command.Async(ExecuteMapTouchCommandAsync);
            TapStatusBannerAsyncCommand = Command.Async(ExecuteTapStatusBannerCommandAsync);
            UpdateUserLocationAsyncCommand = Command.Async(OnUpdateUserLocationCommandExecutedAsync);
            ShowLocationServiceNotEnabledMessageAsyncCommand = Command.Async(OnShowLocationServiceNotEnabledMessageCommandExecutedAsync);
            RequestPermissionIfNeedAsyncCommand = Command.Async(RequestPermissionIfNeedAsync);
            RequestServiceUpdateNeededAsyncCommand = Command<bool>.Async(RequestServiceUpdateNeededAsync);
            SelectAffiliateAsyncCommand = Command<Affiliate>.Async(ExecuteSelectAffiliateAsyncCommandAsync);
        }

        #endregion

        #region LifeCycle (Start/ ReStart / Stop / Resume / Start / Cleanup)

        /// <summary>
        /// Analytics and the service filter refresh run first. A saved location reopens that area
        /// with a search and returns without looking at permissions. Otherwise the camera is sent
        /// to the country's main bounding box without awaiting the move, and map initialization
        /// follows only when permission is decided. The flags are set only after InitializeMapAsync
        /// succeeds.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await TrackUserEventAsync(cancellationToken);

            ShouldDisplayGeolocationButton = CurrentSelectedAffiliate == null;

            await RefreshServiceFilteringComponentAsync(cancellationToken);

            var savedUserLocation = _locationService.GetLocationInState();
            if (savedUserLocation != null)
            {
                await ShowSavedLocationWithAffiliatesAsync(savedUserLocation, cancellationToken);
                return;
            }
            else
            {
                var countryBoundingBox = await _locationService.GetCountryMainBoundingBoxAsync(cancellationToken);

                var parameter = new MapParameter(countryBoundingBox.ToLocation(), true, false);

                var mapActionCommand = ZoomToLocationReverseAsyncCommand;
                mapActionCommand?.ExecuteAsync(parameter).FireAndForgetSafeAsync(ErrorHandler, cancellationToken);
            }
            try
            {
                var authorizationStatus = await _geolocationService.GetAuthorizationStatusAsync();
                if (authorizationStatus == AuthorizationStatus.NotDetermined)
                {
                    return;
                }

                // This reads the view state left by earlier filter setup, since
                // ChangeDiscoverViewStateAsync is the only writer shown. No registered component
                // also skips map initialization.
                if (_discoverViewStateComponentViewModel?.DiscoverViewState != DiscoverViewStateType.Initialized)
                {
                    return;
                }

                await InitializeMapAsync(authorizationStatus, cancellationToken);
                _isMapInitialized = true;
                _isMapStrategyInitialized = true;

            }
            catch (ServiceException geotException) when (geotException.ErrorKind == ServiceErrorKind.NetworkNotAvailable)
            {
                if (TaskManager.IsAManuallyCanceledTask(cancellationToken))
                {
                    throw;
                }

                MapActionStatus = MapActionStatus.UpdateMapAction(geotException.ErrorKind.ToMapActionType());
                await ClearAndNotifyAffiliatesAsync(null, cancellationToken);
                await ErrorHandler.HandleInternalErrorAsync(geotException, cancellationToken);
            }
            catch (ServiceException serviceException) when (serviceException.ErrorKind != ServiceErrorKind.NoMapAvailable)
            {
                MapActionStatus = MapActionStatus.UpdateMapAction(serviceException.ErrorKind.ToMapActionType());
                await ClearAndNotifyAffiliatesAsync(null, cancellationToken);
                await ErrorHandler.HandleInternalErrorAsync(serviceException, cancellationToken);
            }
        }

        private async Task TrackUserEventAsync(CancellationToken cancellationToken)
        {
            // Card product references are fetched with UpdateMode.WhenExpired and sent as the
            // screen's display event.
            var productRefs = await _cardsService.GetCardsProductRefsAsync(UpdateMode.WhenExpired, cancellationToken);
            EventTracker.Display(productRefs, "Discover", null);
        }

        /// <summary>
        /// The camera move is fired without awaiting and without the camera flag. Filter setup and
        /// a search at the map position, which replaces the list, follow. Both flags are set only
        /// after the search returns without throwing.
        /// </summary>
        private async Task ShowSavedLocationWithAffiliatesAsync(Models.Location savedLocation, CancellationToken cancellationToken)
        {
            var parameter = new MapParameter(savedLocation, true, false);
            ZoomToLocationReverseAsyncCommand?.ExecuteAsync(parameter).FireAndForgetSafeAsync(ErrorHandler, cancellationToken);
            await InitViewModelWithStrategyAsync(cancellationToken);
            await SearchCurrentLocationAndUpdateAffiliatesAsync(true, false, false, cancellationToken);
            _isMapStrategyInitialized = true;
            _isMapInitialized = true;
        }
        /// <summary>
        /// Unsubscription removes this handler before calling the base, mirroring the subscribe
        /// order.
        /// </summary>
        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();
            _geolocationService.AuthorizationChanged += GeolocationServiceOnAuthorizationChanged;
        }

        protected override void UnsubscribeFromServiceEvents()
        {
            _geolocationService.AuthorizationChanged -= GeolocationServiceOnAuthorizationChanged;
            base.UnsubscribeFromServiceEvents();
        }

        #endregion

        #region Override

        /// <summary>
        /// The base counter is updated first. The banner and service filter are marked only while
        /// IsBusy is true afterwards.
        /// </summary>
        protected override void IncrementBusyCounter()
        {
            base.IncrementBusyCounter();

            if (!IsBusy)
            {
                return;
            }
            MapActionStatus = MapActionStatus.UpdateMapAction(MapAction.Loading);
            if (_serviceFilteringComponentViewModel != null) _serviceFilteringComponentViewModel.IsBusy = true;
        }

        /// <summary>
        /// The banner leaves Loading only when the last busy operation ends. A non-Loading status
        /// such as an error set during the work is kept.
        /// </summary>
        protected override void DecrementBusyCounter()
        {
            base.DecrementBusyCounter();

            if (MapActionStatus.MapAction == MapAction.Loading && !IsBusy)
            {
                MapActionStatus = MapActionStatus.UpdateMapAction(MapAction.Default);
            }

            if (_serviceFilteringComponentViewModel != null && !IsBusy)
            {
                _serviceFilteringComponentViewModel.IsBusy = false;
            }

        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Resets the per-session flags, the previous map position and the pending search id, and
        /// empties the affiliate list. _isPermissionRequested, the selected affiliate and the card
        /// parameter are left as they are.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _isMapStrategyInitialized = false;
            _isMapInitialized = false;
            _isZoomOnUserPerformed = false;
            _previousMapLocation = null;
            _isCameraAutoUpdateInProgress = false;
            _pendingSearchId = Guid.Empty;
            _geolocationService?.CleanUp();
            _mapActionStatus?.CleanUp();
            _affiliates?.Clear();
        }
        #endregion
    }
}
