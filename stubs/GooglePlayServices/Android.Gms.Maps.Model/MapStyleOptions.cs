// Stand-in for Google Maps' com.google.android.gms.maps.model.MapStyleOptions: a JSON map style.
using System.IO;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
    [Register("com/google/android/gms/maps/model/MapStyleOptions", DoNotGenerateAcw = true)]
    public sealed class MapStyleOptions : Java.Lang.Object
    {
        public MapStyleOptions(string json)
        {
            Json = json;
        }

        public string Json { get; }

        public static MapStyleOptions LoadRawResourceStyle(Context context, int resourceId)
        {
            using (var reader = new StreamReader(context.Resources.OpenRawResource(resourceId)))
                return new MapStyleOptions(reader.ReadToEnd());
        }
    }
}
