/*
 * Unchanging bundle of a map location, whether to include the nearest affiliate, and whether the
 * move is animated, all set once in the constructor.
 */
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover
{
    public class MapParameter
    {
        public Location MapLocation { get; }
        public bool ShouldIncludeNearestAffiliate { get; }

        public bool Animated { get; }

        public MapParameter(Location location, bool shouldIncludeNearestAffiliate, bool animated)
        {
            MapLocation = location;
            ShouldIncludeNearestAffiliate = shouldIncludeNearestAffiliate;
            Animated = animated;
        }
    }
}
