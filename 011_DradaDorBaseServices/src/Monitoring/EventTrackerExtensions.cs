using System;

namespace DradaDor.Base.Services.Monitoring
{
    public static class EventTrackerExtensions
    {
        /// <summary>
        /// Tracks an exception as an error with no extra parameters.
        /// </summary>
        public static void Exception(this IEventTracker eventTracker, Exception exception) => eventTracker?.Error(exception);
    }
}
