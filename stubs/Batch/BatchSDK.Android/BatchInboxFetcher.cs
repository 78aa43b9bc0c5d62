// Stand-in for Batch's com.batch.android.BatchInboxFetcher: pages through the inbox (newest first),
// answering its listeners on the main looper.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;

namespace BatchSDK.Android
{
    [Register("com/batch/android/BatchInboxFetcher", DoNotGenerateAcw = true)]
    public class BatchInboxFetcher : Java.Lang.Object
    {
        readonly List<BatchInboxNotificationContent> fetched = new List<BatchInboxNotificationContent>();
        readonly Handler handler = new Handler(Looper.MainLooper);
        int maxPageSize = 20;

        internal BatchInboxFetcher()
        {
        }

        public IList<BatchInboxNotificationContent> FetchedNotifications => fetched.ToList();

        public bool HasMore => Inbox().Count > fetched.Count;

        public void SetMaxPageSize(int maxPageSize) => this.maxPageSize = Math.Max(1, maxPageSize);

        static List<BatchInboxNotificationContent> Inbox()
        {
            lock (Batch.Received)
                return Batch.Received.AsEnumerable().Reverse().ToList();
        }

        public void FetchNewNotifications(IOnNewNotificationsFetchedListener listener)
        {
            handler.Post(() => {
                var known = new HashSet<string>(fetched.Select(n => n.NotificationIdentifier));
                var page = Inbox().Take(maxPageSize).ToList();
                var foundNew = page.Any(n => !known.Contains(n.NotificationIdentifier));
                fetched.Clear();
                fetched.AddRange(page);
                listener?.OnFetchSuccess(page, foundNew, !HasMore);
            });
        }

        public void FetchNextPage(IOnNextPageFetchedListener listener)
        {
            handler.Post(() => {
                var page = Inbox().Skip(fetched.Count).Take(maxPageSize).ToList();
                fetched.AddRange(page);
                listener?.OnFetchSuccess(page, !HasMore);
            });
        }

        public void MarkAsRead(BatchInboxNotificationContent notification)
        {
            if (notification == null)
                return;
            notification.IsUnread = false;
            lock (Batch.Received)
                Batch.Save();
        }

        /// <summary>The notification leaves the inbox and the fetched list.</summary>
        public void MarkAsDeleted(BatchInboxNotificationContent notification)
        {
            if (notification == null)
                return;
            notification.IsDeleted = true;
            fetched.Remove(notification);
            lock (Batch.Received) {
                Batch.Received.Remove(notification);
                Batch.Save();
            }
        }

        [Register("com/batch/android/BatchInboxFetcher$OnNewNotificationsFetchedListener", "", "BatchSDK.Android.BatchInboxFetcher/IOnNewNotificationsFetchedListenerInvoker")]
        public interface IOnNewNotificationsFetchedListener : IJavaObject
        {
            void OnFetchFailure(string error);

            void OnFetchSuccess(IList<BatchInboxNotificationContent> notifications, bool foundNewNotifications, bool endReached);
        }

        [Register("com/batch/android/BatchInboxFetcher$OnNextPageFetchedListener", "", "BatchSDK.Android.BatchInboxFetcher/IOnNextPageFetchedListenerInvoker")]
        public interface IOnNextPageFetchedListener : IJavaObject
        {
            void OnFetchFailure(string error);

            void OnFetchSuccess(IList<BatchInboxNotificationContent> notifications, bool endReached);
        }
    }
}
