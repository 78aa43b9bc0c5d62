/*
 * Forwards analytics and logging calls to the inner trackers held in one array that is set in the
 * constructor and never replaced. Most methods are a plain loop that passes their arguments
 * unchanged to the same-named method of each tracker. Two methods build on others: Display with a
 * list of product refs joins them and calls the single-ref Display, and DisplayError calls Error
 * and then the single-ref Display. In those two, each inner tracker gets calls in that order
 * rather than the composite's own overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Base.Monitoring
{
    /// <summary>
    /// Fans each call out to every tracker in the array, skipping null entries. A null array
    /// behaves as empty.
    /// </summary>
    public class CompositeEventTracker : IEventTracker
    {
        /// <summary>
        /// Entries may be null and are skipped in every loop. Tracker order in the array is the
        /// order in which each call reaches them.
        /// </summary>
        private readonly IEventTracker[] _eventTrackers;
        /// <summary>
        /// Key of the entry that DisplayError adds to optionalParams, holding the exception's
        /// Message.
        /// </summary>
        private const string ExceptionMessage = "exception_message";

        /// <summary>
        /// With params, a call with no arguments yields an empty array. Only an explicit null
        /// argument reaches the fallback below.
        /// </summary>
        public CompositeEventTracker(params IEventTracker[] eventTrackers)
        {
            // The fallback lets every loop run over the field without first checking the array for
            // null.
            _eventTrackers = eventTrackers ?? Array.Empty<IEventTracker>();
        }

        public void SetUserId(string userId)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                // An exception thrown by one tracker stops the loop, so the trackers after it get
                // no call.
                eventTracker?.SetUserId(userId);
            }
        }

        /// <summary>
        /// Forwards the value as given; nothing is encrypted here.
        /// </summary>
        public void SetEncryptedUserId(string userId)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.SetEncryptedUserId(userId);
            }
        }

        public void SetUserProperty(string key, string value)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.SetUserProperty(key, value);
            }
        }

        /// <summary>
        /// The same enumerable is handed to every tracker, so a lazy sequence is enumerated again
        /// by each tracker that reads it.
        /// </summary>
        public void SetUserProperty(string key, IEnumerable<string> value)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.SetUserProperty(key, value);
            }
        }

        /// <summary>
        /// The same optionalParams instance is passed to every tracker, so a change one tracker
        /// makes to it is seen by the trackers after it.
        /// </summary>
        public void Click(string name, string page, string destination, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.Click(name, page, destination, optionalParams);
            }
        }

        public void Click(string productRef, string name, string page, string destination, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.Click(productRef, name, page, destination, optionalParams);
            }
        }

        public void Click(string element, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.Click(element, optionalParams);
            }
        }

        public void Click(string productRef, string element, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.Click(productRef, element, optionalParams);
            }
        }

        public void Display(string page, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.Display(page, optionalParams);
            }
        }

        public void Display(string productRef, string page, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.Display(productRef, page, optionalParams);
            }
        }

        /// <summary>
        /// The productRefs are joined here, so inner trackers receive one ";"-joined string through
        /// their Display(productRef, page).
        /// </summary>
        public void Display(IEnumerable<string> productRefs, string page, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // A null or empty productRefs still reaches Display below, as an empty string.
            if (productRefs != null)
            {
                foreach (string productRef in productRefs)
                {
                    // Each ref gets a trailing separator, so ["A","B"] becomes "A;B;" and ["A"]
                    // becomes "A;".
                    stringBuilder.Append(productRef + ";");
                }
            }

            // This calls this class's own single-ref overload, which fans out in turn. Inner
            // trackers therefore never receive the list form.
            Display(stringBuilder.ToString(), page, optionalParams);
        }
        
        /// <summary>
        /// Tracks the error and then the display across all trackers. The exception message is
        /// added to the caller's collection, which is then passed to both calls.
        /// </summary>
        public void DisplayError(string productRef, string page, Exception exception = null, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            // Without an exception, only Display runs, and optionalParams is passed on unchanged,
            // possibly null.
            if (exception != null)
            {
                // A new list is made only when the caller passed null. Otherwise the entry is
                // added to the caller's own collection, which still holds it after the call. A
                // fixed-size collection such as an array throws NotSupportedException on Add.
                optionalParams ??= new List<KeyValuePair<string, string>>();
                optionalParams.Add(new KeyValuePair<string, string>(ExceptionMessage, exception.Message));
                // This uses the Error overload without productRef, so productRef reaches trackers
                // only through the Display call.
                Error(exception, optionalParams);
            }
            // Display gets the same collection as Error, including the exception_message entry.
            Display(productRef, page, optionalParams);
        }

        public void PullToRefresh(string page)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.PullToRefresh(page);
            }
        }

        public void PullToRefresh(string productRef, string page)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.PullToRefresh(productRef, page);
            }
        }

        /// <summary>
        /// responseTime is forwarded as given, with no conversion or check here.
        /// </summary>
        public void Api(string apiType, long responseTime, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.Api(apiType, responseTime, optionalParams);
            }
        }

        public void Error(Exception exception, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.Error(exception, optionalParams);
            }
        }

        /// <summary>
        /// Unlike DisplayError, this does not add the exception message to optionalParams. Each
        /// tracker gets only what the caller passed.
        /// </summary>
        public void Error(Exception exception, string productRef, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.Error(exception, productRef, optionalParams);
            }
        }

        public void Information(string message, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.Information(message, optionalParams);
            }
        }

        public void Information(string productRef, string message, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.Information(productRef, message, optionalParams);
            }
        }

        public void Diagnostic(string tag, string data, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.Diagnostic(tag, data, optionalParams);
            }
        }

        public void Diagnostic(string productRef, string tag, string data, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.Diagnostic(productRef, tag, data, optionalParams);
            }
        }

        /// <summary>
        /// Forwarded like the other calls, with no check on unknownValue or valueKind.
        /// </summary>
        public void UnknownData(string unknownValue, string valueKind, ICollection<KeyValuePair<string, string>> optionalParams = null)
        {
            foreach (var eventTracker in _eventTrackers)
            {
                eventTracker?.UnknownData(unknownValue, valueKind, optionalParams);
            }
        }
    }
}
