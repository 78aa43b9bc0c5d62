/*
 * Exposes one shared key/value pair whose key is no_track and whose value is true.
 */
using System.Collections.Generic;

namespace DradaDor.Core
{
    public static class Tracking
    {
        public static readonly KeyValuePair<string, string> NoTrackingAttribute = new KeyValuePair<string, string>("no_track", "true");
    }
}
