using System;
using DradaDor.Models.Enums.EventTracker;

namespace DradaDor.Base.Services.Monitoring
{
    /// <summary>
    /// The events tracked in the other forms the view models call: an error on a page with no
    /// product; a ClickActionOrigin destination is tracked under its name.
    /// </summary>
    public static class EventTrackerExtensions
    {
        /// <summary>
        /// Tracks an exception as an error with no extra parameters.
        /// </summary>
        public static void Exception(this IEventTracker eventTracker, Exception exception) => eventTracker?.Error(exception);

        public static void DisplayError(this IEventTracker eventTracker, string pageName, Exception exception)
            => eventTracker.DisplayError(null, pageName, exception);

        public static void Click(this IEventTracker eventTracker, string name, string page, ClickActionOrigin destination)
            => eventTracker.Click(name, page, destination.ToString(), null);

        public static void Click(this IEventTracker eventTracker, string productRef, string name, string page, ClickActionOrigin destination)
            => eventTracker.Click(productRef, name, page, destination.ToString(), null);
    }
}
