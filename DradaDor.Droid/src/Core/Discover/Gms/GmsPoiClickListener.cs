/*
 * Turns clustering and map tap events into calls to the selection callback. A single item selects
 * its affiliate, while a cluster tap or a plain map tap passes null to clear the selection.
 */
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Clustering;
using Debug = System.Diagnostics.Debug;
using Java.Lang;
using DradaDor.Models;
using DradaDor.Droid.Core.Discover.Gms;
using ClusterItem = DradaDor.Droid.Core.Discover.ClusterItem;

namespace DradaDor.Droid.Core.Discover.Gms
{
    public class GmsPoiClickListener : PoiClickListener, ClusterManager.IOnClusterItemClickListener, ClusterManager.IOnClusterClickListener, GoogleMap.IOnMapClickListener
    {
        public GmsPoiClickListener(System.Action<Affiliate> selectAffiliate) : base(selectAffiliate)
        {
        }

        public bool OnClusterItemClick(Object item)
        {
            // An item that is not a ClusterItem yields null, which clears the selection.
            Affiliate affiliate = (item as ClusterItem)?.Affiliate;
            OnSelectAffiliate(affiliate);
            // Returning true marks the tap as handled, so the library's default marker behavior
            // does not run.
            return true;
        }

        public bool OnClusterClick(ICluster cluster)
        {
            OnSelectAffiliate(null);
            return true;
        }

        public void OnMapClick(LatLng point)
        {
            OnSelectAffiliate(null);
        }
    }
}
