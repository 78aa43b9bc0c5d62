/*
 * Creates or adopts a SupportMapFragment and asks it for its GoogleMap. On the first OnMapReady it
 * builds one GmsMap and one GmsClusterManager, registers itself for camera-idle events, and passes
 * both to the onMapReady callback. Later camera-idle events go to onCameraIdle. Map and
 * ClusterManager stay null until that first callback. Dispose clears the cluster items and
 * releases everything.
 */
using Android.App;
using Android.Gms.Maps;
using Android.Gms.Maps.Utils.Clustering;
using Android.Runtime;
using Android.Widget;
using AndroidX.Fragment.App;
using Fragment = AndroidX.Fragment.App.Fragment;
using Java.Lang;
using DradaDor.Models;
using System;
using Exception = System.Exception;
using Math = System.Math;

namespace DradaDor.Droid.Core.Discover.Gms
{
    public class GmsMapProvider : Java.Lang.Object, IMapProvider, IOnMapReadyCallback, GoogleMap.IOnCameraIdleListener
    {
        private GmsMap _map = null;
        private GmsClusterManager _clusterManager = null;
        private Action<IMap, IClusterManager> _onMapReady;
        private Action _onCameraIdle;

        private Android.Gms.Maps.SupportMapFragment _mapFragment;
        private Activity _context;

        private const string MapViewTag = "map";

        private const int MapType = GoogleMap.MapTypeNormal;

        public IMap Map => _map;

        public IClusterManager ClusterManager => _clusterManager;

        public GmsMapProvider(Activity context, Action<IMap, IClusterManager> onMapReady, Action onCameraIdle)
        {
            _context = context;
            _onMapReady = onMapReady;
            _onCameraIdle = onCameraIdle;
        }

        /// <summary>
        /// Constructor used by the Xamarin runtime to wrap an existing Java object. The callbacks
        /// stay null, so map-ready and camera-idle events change nothing.
        /// </summary>
        public GmsMapProvider(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        public void GetMapAsync(Fragment mapFragment)
        {
            // Only the first SupportMapFragment is adopted; later calls reuse the stored fragment
            // and ignore the argument.
            if (_mapFragment == null && mapFragment is SupportMapFragment supportMapFragment)
            {
                _mapFragment = supportMapFragment;
            }
            // With no fragment stored, no map is requested and OnMapReady never runs.
            _mapFragment?.GetMapAsync(this);
        }

        public bool IsMapServiceUpdateNeeded()
        {
            return false;
        }

        public Fragment CreateMapFragment(AndroidX.Fragment.App.FragmentManager fragmentManager)
        {
            if (fragmentManager == null)
            {
                return null;
            }

            // Zoom buttons are hidden while rotation and the compass stay on.
            var mapOptions = new GoogleMapOptions()
                .InvokeMapType(MapType)
                .InvokeZoomControlsEnabled(false)
                .InvokeRotateGesturesEnabled(true)
                .InvokeCompassEnabled(true);
            
            using (var fragmentTransaction = fragmentManager.BeginTransaction())
            {
                _mapFragment = SupportMapFragment.NewInstance(mapOptions);
                // Added into map_fragment_container under the "map" tag. Commit only schedules the
                // transaction, so the fragment is not attached yet when it is returned.
                fragmentTransaction?.Add(Resource.Id.map_fragment_container, _mapFragment, MapViewTag);
                fragmentTransaction?.Commit();
                return _mapFragment;
            }
        }
        
        public void OnMapReady(GoogleMap googleMap)
        {
            // Only the first ready map is wrapped, so onMapReady runs at most once per provider.
            if (_map != null || googleMap == null)
            {
                return;
            }

            _map = new GmsMap(_context, googleMap);
            _clusterManager = new GmsClusterManager(_context, googleMap);
            // Registered before the callback runs, so idle events during the caller's setup are
            // forwarded too.
            googleMap.SetOnCameraIdleListener(this);
            _onMapReady?.Invoke(_map, _clusterManager);
        }

        public void OnCameraIdle()
        {
            _onCameraIdle?.Invoke();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                // Clearing the items first removes the drawn markers before the manager is
                // disposed.
                _clusterManager?.ClearItems();
                _clusterManager?.Dispose();
                _clusterManager = null;

                _map?.Dispose();
                _mapFragment?.Dispose();
                
                _map = null;
                _clusterManager = null;
                _mapFragment = null;
                _context = null;
                _onMapReady = null;
                _onCameraIdle = null;
            }
        }
    }
}
