// Stand-in for Google Maps' com.google.android.gms.maps.GoogleMap (a map renderer: plain). It keeps
// the camera, the markers and the settings; nothing is drawn. Moving the camera ends, on the main
// looper, with the camera-idle listener; the host clicks the map or a marker (ClickMap, ClickMarker).
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/GoogleMap", DoNotGenerateAcw = true)]
    public sealed class GoogleMap : Java.Lang.Object
    {
        public const int MapTypeNone = 0;
        public const int MapTypeNormal = 1;

        readonly List<Marker> markers = new List<Marker>();
        readonly MapView view;
        IOnMapClickListener mapClickListener;
        IOnMarkerClickListener markerClickListener;
        IOnCameraIdleListener cameraIdleListener;

        internal GoogleMap(MapView view, GoogleMapOptions options)
        {
            this.view = view;
            MapType = options?.MapType ?? MapTypeNormal;
            UiSettings = new UiSettings(options);
            CameraPosition = new CameraPosition(new LatLng(0, 0), 2f);
        }

        public int MapType { get; set; }

        public bool MyLocationEnabled { get; set; }

        public UiSettings UiSettings { get; }

        public MapStyleOptions Style { get; private set; }

        public CameraPosition CameraPosition { get; private set; }

        public Projection Projection => new Projection(CameraPosition, view.WidthDp, view.HeightDp);

        /// <summary>Host: the markers on the map.</summary>
        public IReadOnlyList<Marker> Markers => markers.ToArray();

        internal int PaddingLeft { get; private set; }

        internal int PaddingTop { get; private set; }

        internal int PaddingRight { get; private set; }

        internal int PaddingBottom { get; private set; }

        public bool SetMapStyle(MapStyleOptions style)
        {
            Style = style;
            return true;
        }

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public void MoveCamera(CameraUpdate update)
        {
            CameraPosition = update.Apply(this, view.WidthDp, view.HeightDp);
            new Handler(Looper.MainLooper).Post(() => cameraIdleListener?.OnCameraIdle());
        }

        public void AnimateCamera(CameraUpdate update) => MoveCamera(update);

        public Marker AddMarker(MarkerOptions options)
        {
            var marker = new Marker(this, options);
            markers.Add(marker);
            return marker;
        }

        internal void RemoveMarker(Marker marker) => markers.Remove(marker);

        public void SetOnMapClickListener(IOnMapClickListener listener) => mapClickListener = listener;

        public void SetOnMarkerClickListener(IOnMarkerClickListener listener) => markerClickListener = listener;

        public void SetOnCameraIdleListener(IOnCameraIdleListener listener) => cameraIdleListener = listener;

        /// <summary>Host: the user taps the map at this point (no marker there).</summary>
        public void ClickMap(LatLng point) => mapClickListener?.OnMapClick(point);

        /// <summary>Host: the user taps a marker; unless the listener takes the click, the camera centres on it.</summary>
        public void ClickMarker(Marker marker)
        {
            if (markerClickListener?.OnMarkerClick(marker) == true)
                return;
            AnimateCamera(CameraUpdateFactory.NewLatLng(marker.Position));
        }

        [Register("com/google/android/gms/maps/GoogleMap$OnMapClickListener", "", "Android.Gms.Maps.GoogleMap/IOnMapClickListenerInvoker")]
        public interface IOnMapClickListener : IJavaObject
        {
            void OnMapClick(LatLng point);
        }

        [Register("com/google/android/gms/maps/GoogleMap$OnMarkerClickListener", "", "Android.Gms.Maps.GoogleMap/IOnMarkerClickListenerInvoker")]
        public interface IOnMarkerClickListener : IJavaObject
        {
            bool OnMarkerClick(Marker marker);
        }

        [Register("com/google/android/gms/maps/GoogleMap$OnCameraIdleListener", "", "Android.Gms.Maps.GoogleMap/IOnCameraIdleListenerInvoker")]
        public interface IOnCameraIdleListener : IJavaObject
        {
            void OnCameraIdle();
        }
    }
}
