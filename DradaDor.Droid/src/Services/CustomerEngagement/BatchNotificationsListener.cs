/*
 * Turns the inbox fetcher's callbacks into a Task<bool> that a caller can await after handing this
 * listener to a fetch. One instance serves both first-page and next-page fetches. The first
 * callback that completes the task decides its outcome, because every completion uses a TrySet
 * call and later calls change nothing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BatchSDK.Android;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using ServiceException = DradaDor.Base.Services.ErrorManagement.Exceptions.ServiceException;

namespace DradaDor.Droid.Services.CustomerEngagement
{
    public class BatchNotificationsListener : Java.Lang.Object,
        BatchInboxFetcher.IOnNewNotificationsFetchedListener,
        BatchInboxFetcher.IOnNextPageFetchedListener
    {
        private const string? Tag = "FetchNotifications - BatchNotificationsListener";
        private readonly IEventTracker _eventTracker;
        private readonly TaskCompletionSource<bool> _tcs;

        public Task<bool> Task => _tcs.Task;

        public BatchNotificationsListener(IEventTracker eventTracker)
        {
            _tcs = new TaskCompletionSource<bool>();
            _eventTracker = eventTracker;
        }

        public void OnFetchFailure(string error)
        {
            // A null error is only logged and the task stays pending.
            if (error == null)
            {
                _eventTracker.Diagnostic(Tag, "Fetch batch notifications with null error");
                return;
            }

            string logMessage = "Fetch batch notifications error: " + error;
            _eventTracker.Diagnostic(Tag, logMessage);

            _tcs.TrySetException(new ServiceException(ServiceErrorKind.OperationFailed, logMessage));
        }

        /// <summary>
        /// For a new-notifications fetch, the task's bool says whether new notifications were
        /// found; the fetched list itself is not passed on.
        /// </summary>
        public void OnFetchSuccess(IList<BatchInboxNotificationContent> notifications, bool foundNewNotifications, bool endReached)
        {
            _eventTracker.Diagnostic(Tag,$"Fetch successfully; new notifications found: {foundNewNotifications}");

            _tcs.TrySetResult(foundNewNotifications);
        }

        /// <summary>
        /// For a next-page fetch, the same bool says whether the end of the list was reached, so
        /// the caller must know which kind of fetch it started.
        /// </summary>
        public void OnFetchSuccess(IList<BatchInboxNotificationContent> notifications, bool endReached)
        {
             _eventTracker.Diagnostic(Tag, $"Fetch successfully; notifications list end reached: {endReached}");
            
            _tcs.TrySetResult(endReached);
        }

        /// <summary>
        /// Disposing cancels a task that is still pending, so awaiting code gets a cancellation
        /// instead of waiting on a callback that can no longer arrive.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                _tcs.TrySetCanceled();
            }
        }
    }
}
