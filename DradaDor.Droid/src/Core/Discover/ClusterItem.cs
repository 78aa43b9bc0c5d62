/*
 * Wraps an Affiliate as an item for map clustering, taking its position from the affiliate's
 * address and giving an empty title and snippet.
 */
using System;
using DradaDor.Models;
using Java.Lang;
using Debug = System.Diagnostics.Debug;

namespace DradaDor.Droid.Core.Discover
{
    public abstract class ClusterItem : Java.Lang.Object
    {
        public Affiliate Affiliate { get; }

        public ClusterItem(Affiliate affiliate)
        {
            if (affiliate == null)
            {
                throw new ArgumentNullException(nameof(affiliate));
            }
            
            Affiliate = affiliate;
        }

        public string Snippet => string.Empty;

        public string Title => string.Empty;

        /// <summary>
        /// A missing address gives 0 for both coordinates, which places the item at latitude 0,
        /// longitude 0.
        /// </summary>
        public double Latitude => Affiliate.Address?.Latitude ?? 0;

        public double Longitude => Affiliate.Address?.Longitude ?? 0;
    }
}
