/*
 * Groups affiliates on a map. Callers add or clear items, trigger clustering, forward camera-idle
 * events, set a selection callback and await an affiliate's uncluster.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DradaDor.Models;

namespace DradaDor.Droid.Core.Discover
{
    public interface IClusterManager : IDisposable
    {
        void SetCallbacks(Action<Affiliate> selectAffiliate);

        void OnCameraIdle();

        void ClearItems();

        void Cluster();

        Task WaitForUnclusterAsync(Affiliate currentSelectedAffiliate);

        void AddItems(IEnumerable<Affiliate> affiliates);
    }
}
