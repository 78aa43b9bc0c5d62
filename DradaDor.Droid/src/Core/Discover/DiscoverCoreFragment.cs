/*
 * Hosts the discover map screen: it builds the child component fragments, loads a map through an
 * IMapProvider, and keeps pins, camera and floating buttons in step with DiscoverViewModel. The
 * map and its cluster manager arrive later than the view model data, so a selected affiliate, a
 * pending zoom and a pin list are parked in fields while they are missing and replayed once
 * InitializeMapIfNeeded runs. Camera moves requested by the view model return a task from one
 * shared TaskCompletionSource that OnCameraIdle completes, and every newer request cancels the
 * older one. Slider and message banner events feed OnSlideHeightChanged, which lifts the location,
 * scooter and compass controls above whatever slide is showing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Discover.Slider;
using DradaDor.Droid.Base;
using DradaDor.Core.Modules.Discover;
using DradaDor.Droid.Core.Discover.Affiliates;
using DradaDor.Droid.Core.Discover.DiscoverViewState;
using DradaDor.Droid.Core.Discover.ServiceFiltering;
using DradaDor.Droid.Core.Discover.HeaderAndSearch;
using DradaDor.Droid.Core.Discover.MessageBanner;
using DradaDor.Droid.Core.Discover.Preview;
using DradaDor.Droid.Core.Discover.Slider;
using DradaDor.Droid.Core.MainPage;
using DradaDor.Droid.Core.Discover.Categories;
using DradaDor.Droid.Core.Discover.AffiliatesSearch;
using AndroidX.Core.Content;
using Android.OS;
using Android.Content.PM;
using Android.Locations;
using Android.Widget;
using Android.Views;
using Java.Lang;
using AndroidX.AppCompat.Widget;
using DradaDor.Droid.Core.Discover;
using DradaDor.Droid.Helpers;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Discover.Categories;
using Object = Java.Lang.Object;
using DradaDor.Models;
using DradaDor.Base.Commands;
using DradaDor.Models.Enums.Affiliates;

namespace DradaDor.Droid.Core.Discover
{
    /// <summary>
    /// Implements View.IOnTouchListener so that touches on the transparent map touch overlay can be
    /// reported to the view model without stopping them.
    /// </summary>
    public class DiscoverCoreFragment : FragmentWithComponentsBase<DiscoverViewModel>, View.IOnTouchListener
    {
        #region Private fields

        /// <summary>
        /// Tag used to find the map's own compass view inside the map fragment's view hierarchy.
        /// </summary>
        private const string CompassViewTag = "GoogleMapCompass";

        /// <summary>
        /// Gap in pixels kept between the top of the current slide and the floating buttons placed
        /// above it.
        /// </summary>
        private const int DefaultMargin = 20;

        /// <summary>
        /// Left, top and right map padding; only the bottom padding is set to a real value.
        /// </summary>
        private const int DefaultMapPadding = 0;

        private MessageBannerComponentFragment _messageBannerComponentFragment;
        private SliderComponentFragment _affiliatePreviewSliderComponentFragment;
        private SliderComponentFragment _affiliatesListSliderComponentFragment;
        private AffiliatesComponentFragment _affiliatesComponentFragment;
        private HeaderAndSearchComponentFragment _headerAndSearchComponentFragment;
        private ServiceFilteringComponentFragment _serviceFilteringComponentFragment;

        /// <summary>
        /// Set when the view model selects an affiliate before the map is ready, so
        /// InitializeMapIfNeeded can move the camera to it afterwards.
        /// </summary>
        private bool _isAffiliateSelected;
        /// <summary>
        /// Becomes true in InitializeMapIfNeeded and is reset in Cleanup; while false,
        /// ZoomToLocation and UpdateCurrentAffiliate defer their work instead of touching the map.
        /// </summary>
        private bool _isMapReady;

        /// <summary>
        /// Last zoom request that arrived before the map was ready; a later request overwrites an
        /// earlier one, so only the newest is replayed.
        /// </summary>
        private MapParameter _mapParameter;

        private AndroidX.Fragment.App.Fragment _mapFragment;

        private AppCompatImageButton _myLocationButton;
        private AppCompatImageButton _scooterButton;
        private ImageView _scooterButtonBackground;

        private RelativeLayout _loadingStatusRelativeLayout;
        private TextView _loadingStatusTextView;

        private FrameLayout _mapTouchView;

        private View _compassView;

        /// <summary>
        /// Pins waiting for the cluster manager; ClearAndAddNewPins stores them here when it is
        /// missing and InitializeMapIfNeeded adds them once it exists.
        /// </summary>
        private IEnumerable<Affiliate> _affiliatesToDisplay;

        /// <summary>
        /// Pending camera move shared by ZoomToLocationAndWaitForCameraAsync and
        /// UpdateCurrentAffiliateAsync; OnCameraIdle completes it with true, and a new request or
        /// Cleanup cancels it.
        /// </summary>
        private TaskCompletionSource<bool> _tcs;

        private IMapProvider _mapProvider;
        private AndroidX.RecyclerView.Widget.RecyclerView _serviceFilteringRecyclerView;
        #endregion

        #region Properties

        protected override int ComponentFragmentCount => 5;

        #endregion

        #region Constructors

        public DiscoverCoreFragment()
        {
        }

        protected DiscoverCoreFragment(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Creates every child component and registers it with the base class; only the ones this
        /// fragment must call or listen to later are kept in fields.
        /// </summary>
        protected override void InitializeComponentFragments()
        {
            base.InitializeComponentFragments();

            _serviceFilteringComponentFragment = new ServiceFilteringComponentFragment();
            ComponentFragments.Add(_serviceFilteringComponentFragment);

            var categoriesComponentFragment = new CategoriesComponentFragment();
            ComponentFragments.Add(categoriesComponentFragment);

            _affiliatesComponentFragment = new AffiliatesComponentFragment();
            ComponentFragments.Add(_affiliatesComponentFragment);

            var discoverViewStateComponentFragment = new DiscoverViewStateComponentFragment();
            ComponentFragments.Add(discoverViewStateComponentFragment);

            _messageBannerComponentFragment = new MessageBannerComponentFragment();
            ComponentFragments.Add(_messageBannerComponentFragment);

            var affiliatePreviewComponentFragment = new AffiliatePreviewComponentFragment();
            ComponentFragments.Add(affiliatePreviewComponentFragment);

            // The same slider type is used twice with different SlideType values, one slide for a
            // single affiliate preview and one for the affiliate list.
            _affiliatePreviewSliderComponentFragment = new SliderComponentFragment(SlideType.AffiliatePreview);
            ComponentFragments.Add(_affiliatePreviewSliderComponentFragment);

            _affiliatesListSliderComponentFragment = new SliderComponentFragment(SlideType.AffiliatesList);
            ComponentFragments.Add(_affiliatesListSliderComponentFragment);

            _headerAndSearchComponentFragment = new HeaderAndSearchComponentFragment(Activity);
            ComponentFragments.Add(_headerAndSearchComponentFragment);
        }

        #endregion

        #region FragmentWithComponentsBase overrides

        protected override int LayoutId => Resource.Layout.discover_fragment;

        protected override int? LoaderAnimationId => Resource.Id.discoverFragment_activityIndicatorView;

        /// <summary>
        /// The map fragment can only be looked up through ChildFragmentManager once this fragment
        /// is attached; if it is not found here, SetupControls creates one.
        /// </summary>
        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _serviceFilteringRecyclerView = view.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.serviceFilteringRecyclerView);
            _scooterButton = view.FindViewById<AppCompatImageButton>(Resource.Id.discoverFragment_scooterButton);
            _scooterButtonBackground = view.FindViewById<ImageView>(Resource.Id.discoverFragment_scooterBackground);
            _myLocationButton = view.FindViewById<AppCompatImageButton>(Resource.Id.discoverFragment_geolocationButton);
            _mapTouchView = view.FindViewById<FrameLayout>(Resource.Id.discoverFragment_mapTouchView);

            if (IsAdded)
                _mapFragment = ChildFragmentManager?.FindFragmentById(Resource.Id.discoverFragment_map);

            _loadingStatusRelativeLayout = view.FindViewById<RelativeLayout>(Resource.Id.discoverFragment_loadingStatusRelativeLayout);
            _loadingStatusTextView = view.FindViewById<TextView>(Resource.Id.discoverFragment_loadingStatusTextView);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            // The provider receives InitializeMapIfNeeded and OnCameraIdle as callbacks, and those
            // two methods drive all later map state; a null provider leaves the screen without a
            // map.
            _mapProvider = new MapProviderFactory().Create(Activity, InitializeMapIfNeeded, OnCameraIdle, ViewModel?.EventTracker);

            if (_mapProvider == null)
                return;

            var isAvailable = false;

            if (_mapProvider.IsMapServiceUpdateNeeded())
                ViewModel?.RequestServiceUpdateNeededAsyncCommand?.ExecuteAsync(isAvailable);

            // Only creates a map fragment when FindControls found none in the layout, so an
            // existing one is reused.
            if (_mapFragment == null && IsAdded)
                _mapFragment = _mapProvider.CreateMapFragment(ChildFragmentManager);

            // Starts loading the map; until the provider hands over a map and a cluster manager,
            // the deferred fields above collect the pending work.
            _mapProvider.GetMapAsync(_mapFragment);
        }

        /// <summary>
        /// Returns the pixel height the floating controls must clear. With the list slider in its
        /// short position the preview slide's height is used; otherwise the list slide's height
        /// plus the banner height, e.g. 600 + 80 = 680. If either part of that sum is null the
        /// whole sum is null and 0 is returned.
        /// </summary>
        int GetCurrentSlideHeight()
        {
            var height = _affiliatesListSliderComponentFragment?.ComponentViewModel?.SlidePosition == SlidePosition.Short
                ? _affiliatePreviewSliderComponentFragment?.MenuLayoutMeasuredHeight
                : _affiliatesListSliderComponentFragment?.MenuLayoutMeasuredHeight + _messageBannerComponentFragment?.GetMessageBannerHeight();
            var safeHeight = height ?? 0;

            return safeHeight;
        }

        /// <summary>
        /// Recomputes bottom margins of the floating controls whenever a slide or the banner
        /// changes size or visibility. Example with a slide height of 680: the scooter button gets
        /// 680 + 20 = 700; when the scooter button is visible and not pressed, the location button
        /// gets 680 + 20 + button height 100 + 25 = 825; when it is pressed, the scooter
        /// background's height is used instead of the button's height and no 25 is added.
        /// </summary>
        void OnSlideHeightChanged(object sender, EventArgs e)
        {
            if (_myLocationButton != null)
            {
                if (_myLocationButton.LayoutParameters is RelativeLayout.LayoutParams passiveButtonLayoutParams)
                {
                    if (_scooterButton != null)
                    {
                        if (_scooterButton.Visibility == ViewStates.Visible)
                        {
                            // A pressed scooter button shows its larger background, so the
                            // location button is pushed above the background rather than above the
                            // button.
                            if (_serviceFilteringComponentFragment != null && _serviceFilteringComponentFragment.IsScooterButtonPressed)
                            {
                                if (_scooterButtonBackground != null)
                                {
                                    passiveButtonLayoutParams.BottomMargin = GetCurrentSlideHeight() + DefaultMargin + _scooterButtonBackground.Height;
                                }
                            }
                            else
                            {
                                if (_scooterButton != null)
                                {
                                    passiveButtonLayoutParams.BottomMargin = GetCurrentSlideHeight() + DefaultMargin + _scooterButton.Height + 25;
                                }
                            }
                        }
                        else
                        {
                            // With the scooter button hidden the location button sits directly
                            // above the slide.
                            passiveButtonLayoutParams.BottomMargin = GetCurrentSlideHeight() + DefaultMargin;
                        }
                        _myLocationButton.RequestLayout();
                    }
                }

                // The compass is only moved when the location button exists, because its margin is
                // the slide height plus the location button height plus 40.
                if (_compassView != null)
                {
                    if (_compassView.LayoutParameters is RelativeLayout.LayoutParams compassViewLayoutParams)
                    {
                        compassViewLayoutParams.BottomMargin = GetCurrentSlideHeight() + _myLocationButton.Height + 40;
                        _compassView.RequestLayout();
                    }
                }
            }

            if (_scooterButton != null)
            {
                if (_scooterButton.LayoutParameters is RelativeLayout.LayoutParams scooterButtonLayoutParams)
                {
                    scooterButtonLayoutParams.BottomMargin = GetCurrentSlideHeight() + DefaultMargin;
                    _scooterButton.RequestLayout();
                }
            }

            if (_scooterButtonBackground != null)
            {
                if (_scooterButtonBackground.LayoutParameters is RelativeLayout.LayoutParams scooterButtonBackgroundLayoutParams)
                {
                    // The scooter background has no extra gap and rests directly on top of the
                    // slide.
                    scooterButtonBackgroundLayoutParams.BottomMargin = GetCurrentSlideHeight();
                    _scooterButtonBackground.RequestLayout();
                }
            }

            if (_serviceFilteringRecyclerView != null)
            {
                if (_serviceFilteringRecyclerView.LayoutParameters is RelativeLayout.LayoutParams categoryAndServiceLayoutParams)
                {
                    // The filtering list is lifted by the slide height alone; assigning
                    // LayoutParameters back applies the new margins.
                    categoryAndServiceLayoutParams.SetMargins(0, 0, 0, GetCurrentSlideHeight());
                    _serviceFilteringRecyclerView.LayoutParameters = categoryAndServiceLayoutParams;
                    _serviceFilteringRecyclerView.RequestLayout();
                }
            }
        }

        /// <summary>
        /// Re-enables the location button and every map gesture; DisableControls reverses both, so
        /// the map cannot be panned while the controls are disabled.
        /// </summary>
        protected override void EnableControls()
        {
            base.EnableControls();

            if (_myLocationButton != null)
                _myLocationButton.Enabled = true;
            _mapProvider?.Map?.SetAllGesturesEnabled(true);
        }

        protected override void DisableControls()
        {
            base.DisableControls();

            if (_myLocationButton != null) 
                _myLocationButton.Enabled = false;
            _mapProvider?.Map?.SetAllGesturesEnabled(false);
        }

        /// <summary>
        /// With GPS on, the view model refreshes the user's location; with GPS off, it shows the
        /// location-service message, whose result can lead to NavigateToSettingsAsync.
        /// </summary>
        void OnMyLocationButtonClick(object sender, EventArgs e)
        {
            var locationManager = (LocationManager)Context.GetSystemService(Android.Content.Context.LocationService);

            if (locationManager?.IsProviderEnabled(LocationManager.GpsProvider) == true)
            {
                ViewModel?.UpdateUserLocationAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
            }
            else
            {
                ViewModel?.ShowLocationServiceNotEnabledMessageAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
            }
        }

        private void OnLoadingStatusRelativeLayoutTouch(object sender, View.TouchEventArgs e)
        {
            // Only the finger-up action fires the command, so one tap runs it once and not again
            // for the down and move events.
            if (e.Event != null && ViewModel != null && e.Event.Action == MotionEventActions.Up)
                ViewModel.TapStatusBannerAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// Slider and banner events all route to OnSlideHeightChanged, so any change in their size
        /// re-places the floating controls.
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_myLocationButton != null)
                _myLocationButton.Click += OnMyLocationButtonClick;

            if (_loadingStatusRelativeLayout != null)
                _loadingStatusRelativeLayout.Touch += OnLoadingStatusRelativeLayoutTouch;

            if (_messageBannerComponentFragment != null)
            {
                _messageBannerComponentFragment.MessageBannerVisibilityChanged += OnSlideHeightChanged;
                _messageBannerComponentFragment.MessageBannerHeightChanged += OnSlideHeightChanged;
            }

            if (_affiliatePreviewSliderComponentFragment != null)
                _affiliatePreviewSliderComponentFragment.SlideHeightChanged += OnSlideHeightChanged;

            if (_affiliatesListSliderComponentFragment != null)
                _affiliatesListSliderComponentFragment.SlideHeightChanged += OnSlideHeightChanged;

            if(_mapTouchView != null)
                _mapTouchView.SetOnTouchListener(this);
        }

        /// <summary>
        /// Returning false leaves the touch unconsumed, so the usual handling of the gesture goes
        /// on after the view model is told.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            ViewModel?.MapTouchAsyncCommand?.ExecuteAsync();
            return false;
        }

        /// <summary>
        /// Mirrors SubscribeToViewEvents handler for handler, so that a second subscribe does not
        /// attach the same handler twice.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_myLocationButton != null)
                _myLocationButton.Click -= OnMyLocationButtonClick;

            if (_loadingStatusRelativeLayout != null)
                _loadingStatusRelativeLayout.Touch -= OnLoadingStatusRelativeLayoutTouch;

            if (_messageBannerComponentFragment != null)
            {
                _messageBannerComponentFragment.MessageBannerVisibilityChanged -= OnSlideHeightChanged;
                _messageBannerComponentFragment.MessageBannerHeightChanged -= OnSlideHeightChanged;
            }

            if (_affiliatePreviewSliderComponentFragment != null)
                _affiliatePreviewSliderComponentFragment.SlideHeightChanged -= OnSlideHeightChanged;

            if (_affiliatesListSliderComponentFragment != null)
                _affiliatesListSliderComponentFragment.SlideHeightChanged -= OnSlideHeightChanged;
        }

        /// <summary>
        /// Runs once the provider has a map and a cluster manager; if either is missing, nothing is
        /// marked ready and the deferred work keeps waiting.
        /// </summary>
        private void InitializeMapIfNeeded(IMap map, IClusterManager clusterManager)
        {
            if (map == null || clusterManager == null)
                return;

            // The bottom padding keeps the map's legal notice above the bottom navigation bar.
            map.SetPadding(DefaultMapPadding, DefaultMapPadding, DefaultMapPadding,
                Resources.GetDimensionPixelSize(Resource.Dimension.tab_menu_height));

            // Tapping a pin or cluster item passes the affiliate to the view model's selection
            // command.
            clusterManager.SetCallbacks(affiliate => ViewModel?.SelectAffiliateAsyncCommand?.ExecuteAsync(affiliate).FireAndForgetSafeAsync(ViewModel?.ErrorHandler));

            if (!map.MyLocationEnabled && ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.AccessCoarseLocation) == Permission.Granted)
            {
                // At map setup the location layer is turned on only on versions older than Android
                // M; on newer versions MoveCameraToLocation, OnResume and
                // OnRequestPermissionsResult turn it on. The built-in location button stays off
                // because the fragment has its own.
                map.MyLocationEnabled = Build.VERSION.SdkInt < BuildVersionCodes.M;
                map.MyLocationButtonEnabled = false;
            }

            InitializeCompassView();

            // Must be set before the replay below, otherwise ZoomToLocation would see the map as
            // not ready, park the parameter again, and the following line would discard it.
            _isMapReady = true;

            if (_isAffiliateSelected)
            {
                // The flag is cleared right away, so a later selection before completion is
                // handled directly through UpdateCurrentAffiliate.
                UpdateCurrentAffiliateAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
                _isAffiliateSelected = false;
            }

            if (_mapParameter != null)
            {
                ZoomToLocation(_mapParameter);
                _mapParameter = null;
            }

            if (_affiliatesToDisplay != null)
            {
                ClearAndAddNewPins(_affiliatesToDisplay);
                _affiliatesToDisplay = null;
            }
        }

        /// <summary>
        /// Find the compass view only once
        /// </summary>
        private void InitializeCompassView()
        {
            // The compass lives inside the map fragment's view, so nothing can be found before
            // that view exists.
            if (_mapFragment?.View == null)
                return;

            if (_compassView == null)
                _compassView = _mapFragment.View.FindViewWithTag((Object)CompassViewTag);
            if (_compassView != null)
                InitCompassLayout(_compassView);
        }

        /// <summary>
        /// Init the CompassView layoutParams
        /// </summary>
        private void InitCompassLayout(View compassView)
        {
            // Pattern match that accepts only a compass whose parent is a RelativeLayout, because
            // the rules below apply only to RelativeLayout parameters.
            if (compassView is not { LayoutParameters: RelativeLayout.LayoutParams layoutParams }) 
                return;

            _compassView = compassView;
            _compassView.SetBackgroundResource(Resource.Drawable.googleMapCompassBackground);

            // Passing 0 clears the top and start alignment, so together with the next two rules
            // the compass moves from the top start corner to the bottom end corner.
            layoutParams.AddRule(LayoutRules.AlignParentTop, 0);
            layoutParams.AddRule(LayoutRules.AlignParentStart, 0);
            layoutParams.AddRule(LayoutRules.AlignParentBottom);
            layoutParams.AddRule(LayoutRules.AlignParentEnd);

            // Copies the left margin to the right side so the inset matches after the move to the
            // end edge.
            layoutParams.RightMargin = layoutParams.LeftMargin;
            layoutParams.BottomMargin = GetCurrentSlideHeight() + _scooterButton.Height + 40;

            _compassView.RequestLayout();
        }

        /// <summary>
        /// Called when the camera stops moving: it reclusters for the new zoom level, reports the
        /// visible region to the view model without a refresh, and then ends any awaited camera
        /// move.
        /// </summary>
        private void OnCameraIdle()
        {
            _mapProvider?.ClusterManager?.OnCameraIdle();

            var mapsLocation = _mapProvider?.Map?.GetMapsLocation();
            if (mapsLocation != null)
            {
                ViewModel?.SetMapsLocationWithoutUpdateAsyncCommand?.ExecuteAsync(mapsLocation)
                    .FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
            }

            // Completing the shared task resumes ZoomToLocationAndWaitForCameraAsync callers or
            // UpdateCurrentAffiliateAsync; the field is cleared so the next idle does not touch
            // the same source again.
            _tcs?.SetResult(true);
            _tcs = null;
        }

        /// <summary>
        /// Adds the affiliates to the cluster manager and then reclusters so the new items appear
        /// as markers or clusters.
        /// </summary>
        private void LoadDataForMapRegionAddAffiliates(IEnumerable<Affiliate> affiliates)
        {
            if (_mapProvider?.ClusterManager == null)
                return;

            _mapProvider?.ClusterManager.AddItems(affiliates);
            _mapProvider?.ClusterManager.Cluster();
        }

        /// <summary>
        /// A null parameter or location is ignored; in that case a task from
        /// ZoomToLocationAndWaitForCameraAsync only ends when the next camera idle happens or a
        /// later request cancels it.
        /// </summary>
        private void ZoomToLocation(MapParameter mapParameters)
        {
            if (mapParameters == null)
                return;

            if (mapParameters.MapLocation == null)
                return;

            if (_isMapReady)
            {
                // If affiliates are returned we get a larger radius displaying the nearbest affiliate
                var radius = mapParameters.MapLocation.Radius;
                // Example: a radius of 1000 meters becomes 1200 meters before the bounding box is
                // computed.
                if (mapParameters.ShouldIncludeNearestAffiliate)
                    radius *= 1.2; 

                // Turns the center and radius into the four extreme latitudes and longitudes,
                // which become the bounds the camera is fitted to.
                var (north, west, south, east) = MapHelper.GetFarthestPointsForPointWithRadius(
                    mapParameters.MapLocation.Latitude,
                    mapParameters.MapLocation.Longitude,
                    radius.Meters());

                MoveCameraToLocation(north, west, south, east, mapParameters.Animated);
            }
            else
            {
                // Replayed by InitializeMapIfNeeded; the caller's task stays pending until the
                // camera becomes idle after that replay.
                _mapParameter = mapParameters;
            }
        }

        /// <summary>
        /// Moves the camera to the given bounds, with or without animation, and turns the location
        /// layer on if location permission was granted after map setup.
        /// </summary>
        private void MoveCameraToLocation(double northWestLatitude, double northWestLongitude, double southEastLatitude, double southEastLongitude, bool animated = true)
        {
            var map = _mapProvider?.Map;
            if (map == null)
                return;

            map.AnimateCamera(northWestLatitude, northWestLongitude, southEastLatitude, southEastLongitude, animated);

            if (!map.MyLocationEnabled && ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.AccessCoarseLocation) == Permission.Granted)
            {
                map.MyLocationEnabled = true;
                map.MyLocationButtonEnabled = false;
            }
        }

        public override void OnResume()
        {
            base.OnResume();

            // Each time the fragment resumes, the location layer is enabled if permission is
            // granted by now, for instance after the user changed it in system settings; the view
            // model then decides whether to ask for it again.
            var permissionLocation = ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.AccessCoarseLocation);
            var map = _mapProvider?.Map;
            if (permissionLocation == Permission.Granted && map != null)
            {
                map.MyLocationEnabled = true;
                map.MyLocationButtonEnabled = false;
            }

            ViewModel?.RequestPermissionIfNeedAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            var map = _mapProvider?.Map; 
            // Only request code 0 with its first result granted enables the location layer; other
            // requests are left to the base class.
            if (requestCode == 0 && grantResults != null && grantResults.Length > 0 &&
                grantResults[0] == Permission.Granted && map != null)
            {
                map.MyLocationEnabled = true;
                map.MyLocationButtonEnabled = false;
            }
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                // Each case below redraws one part of the map screen from the view model property
                // that changed; other property names are only handled by the base class.
                case nameof(ViewModel.CurrentSelectedAffiliate):
                    UpdateCurrentAffiliate();
                    break;
                case nameof(ViewModel.ShouldDisplayGeolocationButton):
                    UpdateGeolocationButton();
                    break;
                case nameof(ViewModel.MapActionStatus):
                    UpdateMapActionStatus(ViewModel.MapActionStatus);
                    break;
                case nameof(ViewModel.Affiliates):
                    UpdateAffiliatesPins();
                    break;
                case nameof(ViewModel.IsBusy):
                    (Activity as MainActivity)?.EnableTabBar(!ViewModel.IsBusy);
                    break;
            }
        }

        private void UpdateGeolocationButton()
        {
            if (_myLocationButton != null)
                _myLocationButton.Visibility = ViewModel?.ShouldDisplayGeolocationButton ?? true
                    ? ViewStates.Visible
                    : ViewStates.Gone;
        }

        /// <summary>
        /// While the map is not ready, only a flag is set, and InitializeMapIfNeeded later moves to
        /// the affiliate that is current at that time.
        /// </summary>
        private void UpdateCurrentAffiliate()
        {
            if (_isMapReady)
                UpdateCurrentAffiliateAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
            else
                _isAffiliateSelected = true;
        }

        private void UpdateMapActionStatus(MapActionStatus mapActionStatus)
        {
            if (mapActionStatus == null)
                return;

            // The header gets every status, including actions not listed below, which change
            // nothing else here.
            _headerAndSearchComponentFragment?.UpdateMapAction(mapActionStatus);
            switch (mapActionStatus.MapAction)
            {
                // Idle hides both the status bar and the search button and stops the list slide's
                // refresh indicator.
                case MapAction.Idle:
                    HideLoadingStatusBar();
                    _headerAndSearchComponentFragment?.HideSearchAffiliateButton();
                    _affiliatesListSliderComponentFragment?.SetViewRefreshing(false);
                    break;

                // Only affiliate retrieval shows the refresh indicator in the list slide as well
                // as the status bar.
                case MapAction.RetrievingAffiliates:
                    ShowLoadingStatusBar();
                    _affiliatesListSliderComponentFragment?.SetViewRefreshing(true);
                    break;

                case MapAction.LocationRequest:
                case MapAction.InitialAffiliatesRetrieval:
                case MapAction.AffiliateRefresh:
                    ShowLoadingStatusBar();
                    _affiliatesListSliderComponentFragment?.SetViewRefreshing(false);
                    break;

                // Camera moves hide the loading bar and hand the status text to the header's
                // search-here button.
                case MapAction.MoveCamera:
                case MapAction.MoveCameraShouldRefreshAffiliates:
                    DisplaySearchAffiliateButton();
                    _affiliatesListSliderComponentFragment?.SetViewRefreshing(false);
                    break;
            }
        }

        private void DisplaySearchAffiliateButton()
        {
            HideLoadingStatusBar();
            if (_headerAndSearchComponentFragment == null) 
                return;

            _headerAndSearchComponentFragment.HideSearchAffiliateButton();

            _headerAndSearchComponentFragment.UpdateSearchHereButtonText(ViewModel.MapActionStatus.Text);
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();

            if (ViewModel == null)
                return;

            // Installs reverse commands so the view model can call back into this fragment for a
            // camera move or to open settings, and await the result.
            ViewModel.ZoomToLocationReverseAsyncCommand = Command<MapParameter>.ReverseAsync(ZoomToLocationAndWaitForCameraAsync);
            ViewModel.LocationServiceNotEnabledMessageResultReverseAsyncCommand =
               Command.ReverseAsync(NavigateToSettingsAsync);
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();

            if (ViewModel == null)
                return;

            // Clearing the reverse commands stops the view model from calling methods of this
            // fragment once the fragment has unsubscribed.
            ViewModel.ZoomToLocationReverseAsyncCommand = null;
            ViewModel.LocationServiceNotEnabledMessageResultReverseAsyncCommand = null;
        }

        /// <summary>
        /// Moves the camera to the selected affiliate, waits for the camera to settle, then waits
        /// until the cluster manager has split that affiliate out of its cluster. Without a
        /// selected affiliate only the uncluster wait runs.
        /// </summary>
        private async Task UpdateCurrentAffiliateAsync()
        {
            var clusterManager = _mapProvider?.ClusterManager;
            if (clusterManager == null)
                return;

            if (ViewModel?.CurrentSelectedAffiliate != null)
            {
                var affiliateLocation = ViewModel?.CurrentSelectedAffiliate?.Address;

                if (affiliateLocation == null)
                    return;

                // Cancels any earlier camera wait so its awaiter stops, then creates the source
                // that the next OnCameraIdle completes.
                _tcs?.TrySetCanceled();
                _tcs = null;
                _tcs = new TaskCompletionSource<bool>();

                // Subtracting a small fixed latitude offset centers the camera slightly south of
                // the affiliate, so its pin appears just above the middle of the screen at zoom
                // 17.
                var affiliateLocationOffSetLatitude = affiliateLocation.Latitude - 0.0005;
                _mapProvider?.Map?.AnimateCamera(affiliateLocationOffSetLatitude, affiliateLocation.Longitude, 17f, true);

                // Throws TaskCanceledException here if another camera request or Cleanup cancels
                // this wait before the camera becomes idle.
                if (_tcs?.Task != null)
                    await _tcs.Task;
            }

            await clusterManager.WaitForUnclusterAsync(ViewModel?.CurrentSelectedAffiliate);
        }

        #endregion

        #region Bindings

        /// <summary>
        /// Rebuilds all view state from the view model in one pass: status bar, location button,
        /// pins, and the selected affiliate when there is one.
        /// </summary>
        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            UpdateMapActionStatus(ViewModel?.MapActionStatus);

            UpdateGeolocationButton();
            UpdateAffiliatesPins();

            if (ViewModel?.CurrentSelectedAffiliate != null)
                UpdateCurrentAffiliate();
        }

        /// <summary>
        /// Replaces the pins with the view model's current affiliate list; before the cluster
        /// manager exists the list is parked and added later.
        /// </summary>
        private void UpdateAffiliatesPins()
        {
            ClearAndAddNewPins(ViewModel?.Affiliates);
        }

        #endregion

        #region Private methods

        private void HideLoadingStatusBar()
        {
            if (_loadingStatusRelativeLayout != null)
                _loadingStatusRelativeLayout.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Hides the search-here button and shows the loading bar with the view model's current
        /// status text.
        /// </summary>
        private void ShowLoadingStatusBar()
        {
            _headerAndSearchComponentFragment?.HideSearchAffiliateButton();

            if (_loadingStatusRelativeLayout != null)
                _loadingStatusRelativeLayout.Visibility = ViewStates.Visible;
            if (_loadingStatusTextView != null)
                _loadingStatusTextView.Text = ViewModel?.MapActionStatus.Text;
        }

        /// <summary>
        /// Clear and add pins to cluster manager
        /// </summary>
        private void ClearAndAddNewPins(IEnumerable<Affiliate> affiliatesFiltered)
        {
            var clusterManager = _mapProvider?.ClusterManager;
            if (clusterManager == null)
            {
                _affiliatesToDisplay = affiliatesFiltered;
                return;
            }

            // Clearing and then reclustering removes the old markers before the new list is added,
            // so the map never shows pins from an earlier list.
            clusterManager.ClearItems();
            clusterManager.Cluster();

            LoadDataForMapRegionAddAffiliates(affiliatesFiltered);
        }
        /// <summary>
        /// Returns a task that completes when the camera next becomes idle after this zoom; it is
        /// taken before ZoomToLocation runs, because that call may start a camera move.
        /// </summary>
        private Task ZoomToLocationAndWaitForCameraAsync(MapParameter mapParameter)
        {
            _tcs?.TrySetCanceled();
            _tcs = null;
            _tcs = new TaskCompletionSource<bool>();

            var task = _tcs.Task;
            ZoomToLocation(mapParameter);

            return task;
        }
        /// <summary>
        /// Opens the system location settings and completes at once; it does not wait for the user
        /// to come back.
        /// </summary>
        private Task NavigateToSettingsAsync()
        {
            var intent = new Android.Content.Intent(Android.Provider.Settings.ActionLocationSourceSettings);
            Context.StartActivity(intent);
            return Task.CompletedTask;
        }

        #endregion

        #region Lifecycle

        /// <summary>
        /// Every activity result is wrapped in an AffiliatesSearchCoreResultReader and passed to
        /// the view model, which is not awaited here.
        /// </summary>
        public override void OnActivityResult(int requestCode, int resultCode, Android.Content.Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            var affiliatesSearchCoreResultReader = new AffiliatesSearchCoreResultReader(data);

            ViewModel?.OnModalResultAsync(affiliatesSearchCoreResultReader);
        }

        /// <summary>
        /// Releases the map provider and child components and clears every deferred field and flag,
        /// so a reused fragment starts again in the not-ready state and defers new work.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            _mapProvider?.Dispose();
            _mapProvider = null;

            _mapFragment = null;

            _messageBannerComponentFragment = null;

            if (_affiliatesListSliderComponentFragment != null)
            {
                _affiliatesListSliderComponentFragment.Cleanup();
                _affiliatesListSliderComponentFragment = null;
            }

            if (_affiliatePreviewSliderComponentFragment != null)
            {
                _affiliatePreviewSliderComponentFragment.Cleanup();
                _affiliatePreviewSliderComponentFragment = null;
            }

            if (_headerAndSearchComponentFragment != null)
            {
                _headerAndSearchComponentFragment.Cleanup();
                _headerAndSearchComponentFragment = null;
            }

            if (_affiliatesComponentFragment != null)
            {
                _affiliatesComponentFragment.Cleanup();
                _affiliatesComponentFragment = null;
            }

            if (_serviceFilteringComponentFragment != null)
            {
                _serviceFilteringComponentFragment.Cleanup();
                _serviceFilteringComponentFragment = null;
            }

            _isAffiliateSelected = false;

            _myLocationButton = null;

            _isMapReady = false;

            _mapParameter = null;

            _loadingStatusRelativeLayout = null;
            _loadingStatusTextView = null;

            _compassView = null;

            _affiliatesToDisplay = null;

            // Cancelling rather than completing makes any view model code still awaiting a camera
            // move end with cancellation instead of success.
            if (_tcs != null)
            {
                _tcs.SetCanceled();
                _tcs = null;
            }
        }

        #endregion
    }
}
