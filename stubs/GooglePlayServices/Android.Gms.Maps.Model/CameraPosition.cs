// Stand-in for Google Maps' com.google.android.gms.maps.model.CameraPosition: where the map looks.
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
    [Register("com/google/android/gms/maps/model/CameraPosition", DoNotGenerateAcw = true)]
    public sealed class CameraPosition : Java.Lang.Object
    {
        public CameraPosition(LatLng target, float zoom)
        {
            Target = target;
            Zoom = zoom;
        }

        public LatLng Target { get; }

        public float Zoom { get; }

        public static Builder InvokeBuilder() => new Builder();

        [Register("com/google/android/gms/maps/model/CameraPosition$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            LatLng target;
            float zoom;

            public Builder Target(LatLng location)
            {
                target = location;
                return this;
            }

            public Builder Zoom(float zoom)
            {
                this.zoom = zoom;
                return this;
            }

            public CameraPosition Build() => new CameraPosition(target, zoom);
        }
    }
}
