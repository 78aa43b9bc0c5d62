/*
 * Drives the map-utilities ClusterManager over a GoogleMap. Affiliates become GmsClusterItem
 * objects drawn by a TupleRenderer. One GmsPoiClickListener turns cluster, item and map taps into
 * calls to the selection callback. Camera-idle events must be forwarded to OnCameraIdle so the
 * library can recluster after zoom changes. WaitForUnclusterAsync enlarges the focused affiliate's
 * marker and remembers it in _lastSelectedClusterMarker, so the next call can restore its default
 * icon.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Clustering;
using Android.Gms.Maps.Utils.Clustering.View;
using Android.Graphics;
using Android.Widget;
using Java.Lang;
using DradaDor.Droid.Controls;
using DradaDor.Models;
using Debug = System.Diagnostics.Debug;
using Exception = System.Exception;
using Math = System.Math;
using Task = System.Threading.Tasks.Task;

namespace DradaDor.Droid.Core.Discover.Gms
{
    public class GmsClusterManager : IClusterManager
    {
        private ClusterManager _clusterManager;
        private GoogleMap _map;
        private GmsPoiClickListener _gmsClusterItemClickListener;
        private Activity _context;
        /// <summary>
        /// The marker currently shown enlarged, which is reset to the default icon on the next
        /// WaitForUnclusterAsync call.
        /// </summary>
        private Marker _lastSelectedClusterMarker;
        private TupleRenderer _clusterManagerRenderer;

        public GmsClusterManager(Activity context, GoogleMap map)
        {
            _context = context ?? throw new System.ArgumentNullException(nameof(context));
            _map = map ?? throw new System.ArgumentNullException(nameof(map));
            _clusterManager = new ClusterManager(context, map);
            // Kept typed as TupleRenderer so WaitForUnclusterAsync can map drawn markers back to
            // their cluster items.
            _clusterManager.Renderer = _clusterManagerRenderer = new TupleRenderer(context, map, _clusterManager);
        }

        public void SetCallbacks(System.Action<Affiliate> selectAffiliate)
        {
            // After Dispose the fields are null, so no listeners are registered.
            if(_context == null || _map == null || _clusterManager == null)
            {
                return;
            }
            
            _gmsClusterItemClickListener = new GmsPoiClickListener(selectAffiliate);
            _clusterManager.SetOnClusterClickListener(_gmsClusterItemClickListener);
            _clusterManager.SetOnClusterItemClickListener(_gmsClusterItemClickListener);
            _map.SetOnMapClickListener(_gmsClusterItemClickListener);
            // Marker taps go to the ClusterManager, which routes them to the cluster or item
            // listener set above.
            _map.SetOnMarkerClickListener(_clusterManager);
        }

        public void OnCameraIdle()
        {
            _clusterManager?.OnCameraIdle();
        }

        public void ClearItems()
        {
            _clusterManager?.ClearItems();
            // Clearing the marker collection too removes the markers already drawn, not just the
            // items behind them.
            _clusterManager?.MarkerCollection?.Clear();
        }

        public void Cluster()
        {
            _clusterManager?.Cluster();
        }

        private static Bitmap BitmapSizeByScale(Bitmap bitmapIn, double scaleZeroToOneMultiplier)
        {
            // Both sides use the same factor and are rounded; a 40 × 60 bitmap at 1.5 becomes 60 ×
            // 90. The false argument turns off filtering.
            if(bitmapIn == null)
            {
                throw new System.ArgumentNullException(nameof(bitmapIn));
            }
            
            return Bitmap.CreateScaledBitmap(bitmapIn,
                (int)Math.Round((double)bitmapIn.Width * scaleZeroToOneMultiplier),
                (int)Math.Round((double)bitmapIn.Height * scaleZeroToOneMultiplier), false);
        }

        // This method should only be used for the case of an Affiliate from a Map came to focus. An Affiliate whose
        // marker is in a cluster has to be un-clustered to show the marker already in focus on the map.
        public async Task WaitForUnclusterAsync(Affiliate currentSelectedAffiliate)
        {
            if (_clusterManager.MarkerCollection?.Markers == null)
            {
                return;
            }
            // Restores the previous selection only if its marker is still drawn; a marker that has
            // since been removed is simply forgotten.
            if (_lastSelectedClusterMarker != null && _clusterManager.MarkerCollection.Markers.Contains(_lastSelectedClusterMarker))
            {
                _lastSelectedClusterMarker.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.gms_marker_default));
            }

            _lastSelectedClusterMarker = null;

            // Polls for up to 15 passes, with a 20 ms delay after each miss, about 300 ms in all,
            // giving the renderer time to draw the affiliate's own marker.
            int timeout = 0;
            bool pinHasBeenFound = false;
            do
            {
                foreach (var marker in _clusterManager.MarkerCollection.Markers)
                {
                    // Markers that map to no ClusterItem are skipped. A match depends on
                    // Affiliate.Equals, which is reference equality unless Affiliate overrides it.
                    if (_clusterManagerRenderer?.GetClusterItem(marker) is ClusterItem cluster && Equals(cluster.Affiliate, currentSelectedAffiliate))
                    {
                        _lastSelectedClusterMarker = marker;
                        // The default marker drawable is decoded again for each match. If decoding
                        // yields null, the marker stays recorded but the search continues and the
                        // pass counts as a miss.
                        var original = await BitmapFactory.DecodeResourceAsync(_context.Resources, Resource.Drawable.gms_marker_default);

                        if (original != null)
                        {
                            // Enlarges the icon to 1.5 times its size so the focused affiliate
                            // stands out.
                            marker.SetIcon(BitmapDescriptorFactory.FromBitmap(BitmapSizeByScale(original, 1.5)));
                            pinHasBeenFound = true;
                            break;
                        }
                    }
                }

                if (!pinHasBeenFound)
                {
                    await Task.Delay(20);
                }

                timeout++;

            } while (timeout < 15 && !pinHasBeenFound);
        }

        public void AddItems(IEnumerable<Affiliate> affiliates)
        {
            // A null sequence is ignored, and null entries are skipped below.
            if (affiliates == null)
            {
                return;
            }
            
            List<ClusterItem> clusterItems = new List<ClusterItem>();
            foreach (Affiliate affiliate in affiliates)
            {
                if (affiliate == null)
                {
                    continue;
                }
                clusterItems.Add(new GmsClusterItem(affiliate));
            }
                    
            // The new items show up on the map only after Cluster is called.
            _clusterManager?.AddItems(clusterItems);
        }

        public void Dispose()
        {
            // The listener and renderer are disposed after the manager that uses them, and all
            // references are dropped. Methods using ?. then do nothing.
            _clusterManager?.Dispose();
            _gmsClusterItemClickListener?.Dispose();
            _clusterManagerRenderer?.Dispose();
            
            _clusterManager = null;
            _gmsClusterItemClickListener = null;
            _clusterManagerRenderer = null;
            _map = null;
            _context = null;
            _lastSelectedClusterMarker = null;
        }
    }
}
