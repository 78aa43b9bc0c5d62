/*
 * Adapts a GoogleMap to IMap. The constructor fixes the normal map type and applies a dark style
 * when the device is in night mode. Properties and methods forward to the map, and once Dispose
 * has dropped it they do nothing or return false or null. GetMapsLocation turns the camera and the
 * visible region into a point with a radius. The two AnimateCamera overloads move to a point at a
 * zoom level or fit two corners on screen.
 */
using Android.App;
using Android.Content.Res;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Widget;
using DradaDor.Droid.Helpers;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.Discover.Gms
{
    public class GmsMap : IMap
    {
        private Activity _context;
        private GoogleMap _map;
        
        public GmsMap(Activity context, GoogleMap map)
        {
            _map = map ?? throw new System.ArgumentNullException(nameof(map));
            _context = context ?? throw new System.ArgumentNullException(nameof(context));
            // Masking with NightMask keeps only the night bits. Missing Resources or Configuration
            // give null, and GetValueOrDefault turns that into 0, which is not NightYes, so the
            // default style stays.
            var uiMode = context.Resources?.Configuration?.UiMode & UiMode.NightMask;
            
            map.MapType = GoogleMap.MapTypeNormal;
            
            if (uiMode.GetValueOrDefault() == UiMode.NightYes)
            {
                // The style is chosen only here; a night-mode change after construction does not
                // restyle this map.
                map.SetMapStyle(MapStyleOptions.LoadRawResourceStyle(context, Resource.Raw.styleMapBlack_json));
            }
        }

        public bool MyLocationEnabled
        {
            // Reads false when the map is gone, not the last value set.
            get => _map?.MyLocationEnabled ?? false;
            set
            {
                if (_map != null)
                {
                    _map.MyLocationEnabled = value;
                }
            }
        }

        public bool MyLocationButtonEnabled
        {
            // Reads false once the map or its UiSettings are gone.
            get => _map?.UiSettings?.MyLocationButtonEnabled ?? false;
            set
            {
                if (_map?.UiSettings != null)
                {
                    _map.UiSettings.MyLocationButtonEnabled = value;
                }
            }
        }

        public void SetAllGesturesEnabled(bool allGesturesEnabled)
        {
            _map?.UiSettings?.SetAllGesturesEnabled(allGesturesEnabled);
        }

        public void SetPadding(int left, int top, int right, int bottom)
        {
            _map?.SetPadding(left, top, right, bottom);
        }

        public Location GetMapsLocation()
        {
            // Returns null when the camera or the visible bounds are not available yet, for
            // example before the first layout.
            if (_map?.CameraPosition == null)
            {
                return null;
            }

            if (_map?.Projection?.VisibleRegion?.LatLngBounds?.Northeast == null)
            {
                return null;
            }

            if (_map?.Projection?.VisibleRegion?.LatLngBounds?.Center == null)
            {
                return null;
            }

            // The reported point is the camera target, not the center of the visible bounds.
            LatLng pin = _map.CameraPosition.Target;
            LatLng northEast = new LatLng(_map.Projection.VisibleRegion.LatLngBounds.Northeast.Latitude, _map.Projection.VisibleRegion.LatLngBounds.Northeast.Longitude);
            LatLng center = new LatLng(_map.Projection.VisibleRegion.LatLngBounds.Center.Latitude, _map.Projection.VisibleRegion.LatLngBounds.Center.Longitude);

            // The radius is the center-to-northeast-corner distance, half the bounds diagonal, so
            // a circle of that radius covers the whole visible area. A corner 1200 m from the
            // center gives a 1200 m radius.
            double radius = MapHelper.ComputeDistanceBetween(northEast.Latitude, northEast.Longitude, center.Latitude, center.Longitude);
            
            // The distance between the corner and the centre is in metres.
            return new Location(pin.Latitude, pin.Longitude, new Distance(radius, Metric.Meters));
        }

        /// <summary>
        /// Zoom 17 is used unless a zoom is given. With animated false, the camera jumps instead of
        /// animating.
        /// </summary>
        public void AnimateCamera(double latitude, double longitude, float zoom = 17f, bool animated = true)
        {
            CameraPosition.Builder builder = CameraPosition.InvokeBuilder();
            builder.Target(new LatLng(latitude, longitude));
            builder.Zoom(zoom);
            var update = CameraUpdateFactory.NewCameraPosition(builder.Build());
            
            // Both paths build the same update and differ only in animation.
            if (animated)
            {
                _map?.AnimateCamera(update);
            }
            else
            {
                _map?.MoveCamera(update);
            }
        }

        /// <summary>
        /// The bounds builder includes both points, so any two opposite corners work in either
        /// order. The whole display size is used as the viewport, with no padding.
        /// </summary>
        public void AnimateCamera(double westPointLatitude, double westPointLongitude, double eastPointLatitude, double eastPointLongitude, bool animated = true)
        {
            // Returns without moving when disposed or when display metrics are not available.
            if(_context?.Resources?.DisplayMetrics == null || _map == null)
            {
                return;
            }
            
            LatLngBounds bounds = new LatLngBounds.Builder()
                .Include(new LatLng(westPointLatitude, westPointLongitude))
                .Include(new LatLng(eastPointLatitude, eastPointLongitude))
                .Build();
            
            int width = _context.Resources.DisplayMetrics.WidthPixels;
            int height = _context.Resources.DisplayMetrics.HeightPixels;
            int padding = 0;
            
            var update = CameraUpdateFactory.NewLatLngBounds(bounds, width, height, padding);
            
            if (animated)
            {
                _map.AnimateCamera(update);
            }
            else
            {
                _map.MoveCamera(update);
            }
        }

        public void Dispose()
        {
            // Only drops references; the GoogleMap itself is not released here.
            _context = null;
            _map = null;
        }
    }
}
