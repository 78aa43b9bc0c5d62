// Stand-in for Microsoft.AppCenter.Analytics.Analytics: events go to the trace log instead of the
// analytics service.
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            Trace.WriteLine($"[AppCenter] event {name} user={AppCenter.UserId} {Format(properties)}");
        }

        internal static string Format(IDictionary<string, string> properties) =>
            properties is null ? string.Empty : string.Join(" ", properties.Select(p => $"{p.Key}={p.Value}"));
    }
}
