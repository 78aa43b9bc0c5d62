// Stand-in for Microsoft.AppCenter.Crashes.Crashes: handled errors go to the trace log instead of
// the crash service. This stand-in keeps no crash report, so no previous session crashed.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            Trace.WriteLine($"[AppCenter] error {exception?.GetType().Name}: {exception?.Message} user={AppCenter.UserId} {Analytics.Analytics.Format(properties)}");
        }

        public static Task<bool> HasCrashedInLastSessionAsync() => Task.FromResult(false);
    }
}
