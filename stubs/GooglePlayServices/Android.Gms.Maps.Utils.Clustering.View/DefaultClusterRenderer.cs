// Stand-in for the maps utility library's com.google.maps.android.clustering.view.DefaultClusterRenderer:
// puts one marker per cluster of at least MinClusterSize items, one per item otherwise; subclasses
// set each marker's look before it is added.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Collections;
using Android.Runtime;

namespace Android.Gms.Maps.Utils.Clustering.View
{
    [Register("com/google/maps/android/clustering/view/DefaultClusterRenderer", DoNotGenerateAcw = true)]
    public class DefaultClusterRenderer : Java.Lang.Object
    {
        readonly Dictionary<Marker, ICluster> clusters = new Dictionary<Marker, ICluster>();
        readonly Dictionary<Marker, Java.Lang.Object> items = new Dictionary<Marker, Java.Lang.Object>();

        public DefaultClusterRenderer(Context context, GoogleMap map, ClusterManager clusterManager)
        {
        }

        protected DefaultClusterRenderer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int MinClusterSize { get; set; } = 4;

        public ICluster GetCluster(Marker marker) => marker != null && clusters.TryGetValue(marker, out var c) ? c : null;

        public Java.Lang.Object GetClusterItem(Marker marker) => marker != null && items.TryGetValue(marker, out var i) ? i : null;

        protected virtual void OnBeforeClusterItemRendered(Java.Lang.Object item, MarkerOptions markerOptions)
        {
        }

        protected virtual void OnBeforeClusterRendered(ICluster cluster, MarkerOptions markerOptions)
        {
        }

        internal void OnClustersChanged(IList<ICluster> newClusters, MarkerManager.Collection markers)
        {
            markers.Clear();
            clusters.Clear();
            items.Clear();
            foreach (var cluster in newClusters) {
                if (cluster.Size >= MinClusterSize) {
                    var options = new MarkerOptions().SetPosition(cluster.Position);
                    OnBeforeClusterRendered(cluster, options);
                    clusters[markers.AddMarker(options)] = cluster;
                    continue;
                }
                foreach (var item in cluster.Items) {
                    var options = new MarkerOptions().SetPosition(((IClusterItem) item).Position);
                    OnBeforeClusterItemRendered(item, options);
                    items[markers.AddMarker(options)] = item;
                }
            }
        }
    }
}
