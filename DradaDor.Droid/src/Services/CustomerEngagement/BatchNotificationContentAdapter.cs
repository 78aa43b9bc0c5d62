/*
 * Converts an SDK inbox notification into the app's BatchNotificationContent model; a null input
 * gives null. Text, ids and read/deleted flags are copied as they are. The Java date becomes a UTC
 * DateTime through BatchDateAdapter, and the push payload goes through BatchPushPayloadAdapter.
 */
using BatchSDK.Android;
using Java.Util;
using DradaDor.Api.V1.Adapters;
using JavaDate = Java.Util.Date;
using DradaDor.Models.BatchInboxNotifications;

namespace DradaDor.Droid.Services.CustomerEngagement
{
    public class BatchNotificationContentAdapter : AdapterGetBase<BatchInboxNotificationContent, BatchNotificationContent>
    {
        public override BatchNotificationContent? Adapt(BatchInboxNotificationContent? model)
        {
            if(model == null)
            {
                return null;
            }

            // The date adapter keeps no state, so a new one per call is enough.
            var dateAdapter = new BatchDateAdapter();
            return new BatchNotificationContent()
            {
                Body = model.Body,
                Date = dateAdapter.Adapt(model.Date),
                IsDeleted = model.IsDeleted,
                IsUnread = model.IsUnread,
                NotificationIdentifier = model.NotificationIdentifier,
                Title = model.Title,
                PushPayload = BatchPushPayloadAdapter.Adapt(model.PushPayload),
            };
        }
    }
}
