// Stand-in for the maps utility library's com.google.maps.android.clustering.ClusterManager: groups
// the items that lie close together at the map's zoom (same 100 dp cell of the Web Mercator world)
// into clusters, has its renderer put their markers on the map, and routes marker clicks to the
// cluster or item listeners.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Clustering.View;
using Android.Gms.Maps.Utils.Collections;
using Android.Runtime;

namespace Android.Gms.Maps.Utils.Clustering
{
    [Register("com/google/maps/android/clustering/ClusterManager", DoNotGenerateAcw = true)]
    public class ClusterManager : Java.Lang.Object, GoogleMap.IOnCameraIdleListener, GoogleMap.IOnMarkerClickListener
    {
        const double CellDp = 100;

        readonly GoogleMap map;
        readonly List<IClusterItem> items = new List<IClusterItem>();
        IOnClusterClickListener clusterClickListener;
        IOnClusterItemClickListener itemClickListener;
        DefaultClusterRenderer renderer;
        float clusteredZoom = -1;

        public ClusterManager(Context context, GoogleMap map)
        {
            this.map = map;
            MarkerCollection = new MarkerManager.Collection(map);
        }

        public MarkerManager.Collection MarkerCollection { get; }

        public DefaultClusterRenderer Renderer {
            get => renderer;
            set => renderer = value;
        }

        public void SetOnClusterClickListener(IOnClusterClickListener listener) => clusterClickListener = listener;

        public void SetOnClusterItemClickListener(IOnClusterItemClickListener listener) => itemClickListener = listener;

        public bool AddItems(ICollection items)
        {
            foreach (var i in items)
                this.items.Add((IClusterItem) i);
            return true;
        }

        public void ClearItems() => items.Clear();

        public void OnCameraIdle()
        {
            if (map.CameraPosition.Zoom != clusteredZoom)
                Cluster();
        }

        public void Cluster()
        {
            clusteredZoom = map.CameraPosition.Zoom;
            var cell = CellDp / (256 * Math.Pow(2, clusteredZoom));
            var clusters = items
                .GroupBy(i => (Math.Floor(Projection.WorldX(i.Position.Longitude) / cell), Math.Floor(Projection.WorldY(i.Position.Latitude) / cell)))
                .Select(g => (ICluster) new StaticCluster(g.ToList()))
                .ToList();
            renderer?.OnClustersChanged(clusters, MarkerCollection);
        }

        public bool OnMarkerClick(Marker marker)
        {
            if (renderer == null)
                return false;
            if (renderer.GetCluster(marker) is ICluster cluster)
                return clusterClickListener?.OnClusterClick(cluster) ?? false;
            if (renderer.GetClusterItem(marker) is Java.Lang.Object item)
                return itemClickListener?.OnClusterItemClick(item) ?? false;
            return false;
        }

        [Register("com/google/maps/android/clustering/ClusterManager$OnClusterClickListener", "", "Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterClickListenerInvoker")]
        public interface IOnClusterClickListener : IJavaObject
        {
            bool OnClusterClick(ICluster cluster);
        }

        [Register("com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener", "", "Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterItemClickListenerInvoker")]
        public interface IOnClusterItemClickListener : IJavaObject
        {
            bool OnClusterItemClick(Java.Lang.Object item);
        }

        sealed class StaticCluster : Java.Lang.Object, ICluster
        {
            readonly List<IClusterItem> members;

            internal StaticCluster(List<IClusterItem> members)
            {
                this.members = members;
                Position = new LatLng(members.Average(m => m.Position.Latitude), members.Average(m => m.Position.Longitude));
            }

            public LatLng Position { get; }

            public ICollection<Java.Lang.Object> Items => members.Cast<Java.Lang.Object>().ToList();

            public int Size => members.Count;
        }
    }
}
