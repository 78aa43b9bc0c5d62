// Stand-in for the maps utility library's com.google.maps.android.clustering.Cluster and ClusterItem.
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps.Utils.Clustering
{
    [Register("com/google/maps/android/clustering/Cluster", "", "Android.Gms.Maps.Utils.Clustering.IClusterInvoker")]
    public interface ICluster : IJavaObject
    {
        LatLng Position { get; }

        ICollection<Java.Lang.Object> Items { get; }

        int Size { get; }
    }

    [Register("com/google/maps/android/clustering/ClusterItem", "", "Android.Gms.Maps.Utils.Clustering.IClusterItemInvoker")]
    public interface IClusterItem : IJavaObject
    {
        LatLng Position { get; }
    }
}
