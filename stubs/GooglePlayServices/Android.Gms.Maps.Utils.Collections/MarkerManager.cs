// Stand-in for the maps utility library's com.google.maps.android.collections.MarkerManager and
// its Collection: a set of markers of one owner on a map.
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps.Utils.Collections
{
    [Register("com/google/maps/android/collections/MarkerManager", DoNotGenerateAcw = true)]
    public class MarkerManager : Java.Lang.Object
    {
        [Register("com/google/maps/android/collections/MarkerManager$Collection", DoNotGenerateAcw = true)]
        public class Collection : Java.Lang.Object
        {
            readonly GoogleMap map;
            readonly List<Marker> markers = new List<Marker>();

            internal Collection(GoogleMap map)
            {
                this.map = map;
            }

            public ICollection<Marker> Markers => markers.ToArray();

            public Marker AddMarker(MarkerOptions options)
            {
                var marker = map.AddMarker(options);
                markers.Add(marker);
                return marker;
            }

            public bool Remove(Marker marker)
            {
                marker.Remove();
                return markers.Remove(marker);
            }

            public void Clear()
            {
                foreach (var m in markers)
                    m.Remove();
                markers.Clear();
            }
        }
    }
}
