/*
 * Creates a map fragment and requests its map asynchronously. It exposes that map, its cluster
 * manager, and whether the map service needs an update.
 */
using System;
using AndroidX.Fragment.App;

namespace DradaDor.Droid.Core.Discover
{
    public interface IMapProvider : IDisposable
    {
        IMap Map { get; }

        IClusterManager ClusterManager { get; }

        bool IsMapServiceUpdateNeeded();

        Fragment CreateMapFragment(FragmentManager fragmentManager);

        void GetMapAsync(Fragment mapFragment);
    }
}
