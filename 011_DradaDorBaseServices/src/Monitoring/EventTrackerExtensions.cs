using System;
using DradaDor.Models.Enums.EventTracker;

namespace DradaDor.Base.Services.Monitoring
{
    /// <summary>
    /// The events tracked in the words the view models name them with: pageName and name are the
    /// page, productId the product reference, action and eventName the event's name, origin and
    /// sectionName the page it comes from, translationSection the page it goes to; a
    /// ClickActionOrigin destination is tracked under its name.
    /// </summary>
    public static class EventTrackerExtensions
    {
        /// <summary>
        /// Tracks an exception as an error with no extra parameters.
        /// </summary>
        public static void Exception(this IEventTracker eventTracker, Exception exception) => eventTracker?.Error(exception);

        public static void Display(this IEventTracker eventTracker, string pageName)
            => eventTracker.Display(page: pageName);

        public static void Display(this IEventTracker eventTracker, string productRef, string name)
            => eventTracker.Display(productRef, page: name);

        public static void DisplayError(this IEventTracker eventTracker, string pageName, Exception exception)
            => eventTracker.DisplayError(null, pageName, exception);

        public static void Error(this IEventTracker eventTracker, Exception exception, string productId)
            => eventTracker.Error(exception, productRef: productId);

        public static void Click(this IEventTracker eventTracker, string productId, string action, string origin, string destination)
            => eventTracker.Click(productId, action, origin, destination, null);

        public static void Click(this IEventTracker eventTracker, string eventName, string sectionName, string translationSection)
            => eventTracker.Click(eventName, sectionName, translationSection, null);

        public static void Click(this IEventTracker eventTracker, string name, string page, ClickActionOrigin destination)
            => eventTracker.Click(name, page, destination.ToString(), null);

        public static void Click(this IEventTracker eventTracker, string productRef, string name, string page, ClickActionOrigin destination)
            => eventTracker.Click(productRef, name, page, destination.ToString(), null);
    }
}
