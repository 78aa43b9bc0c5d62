/*
 * Adds the LatLng Position that the clustering library's IClusterItem requires. It is computed
 * once from the affiliate's address, so a missing address gives (0, 0) and later address changes
 * are not reflected.
 */
using System;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Clustering;
using Debug = System.Diagnostics.Debug;
using DradaDor.Models;

namespace DradaDor.Droid.Core.Discover.Gms
{
    public class GmsClusterItem : ClusterItem, IClusterItem
    {
        public LatLng Position { get; }

        public GmsClusterItem(Affiliate affiliate)
            : base(affiliate)
        {
            if (affiliate == null)
            {
                throw new ArgumentNullException(nameof(affiliate));
            }   
        
            double latitude = affiliate.Address?.Latitude ?? 0.0d;
            double longitude = affiliate.Address?.Longitude ?? 0.0d;

            Position = new LatLng(latitude, longitude);
        }
    }
}
