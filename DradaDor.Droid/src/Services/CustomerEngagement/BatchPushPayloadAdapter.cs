/*
 * Maps the SDK push payload to the app's BatchPushPayload model. The button is read from a JSON
 * string stored under the "Button" key of the push bundle. The picture URL is resolved against the
 * current activity. The deeplink and big-picture flag are copied as they are.
 */
using Android.Runtime;
using Android.Util;
using DradaDor.Models.BatchInboxNotifications;
using Newtonsoft.Json;

namespace DradaDor.Droid.Services.CustomerEngagement
{
    public class BatchPushPayloadAdapter
    {
        private const string ButtonKey = "Button";
        
        public static BatchPushPayload? Adapt(BatchSDK.Android.BatchPushPayload? model)
        {
            if (model == null)
            {
                return null;
            }

            return new BatchPushPayload()
            {
                Button = ToNotificationButton(model),
                IsPictureVisible = model.HasBigPicture,
                PictureUrl = ToPictureUrl(model),
                Deeplink = model.Deeplink
            };
        }

        private static NotificationButton ToNotificationButton(BatchSDK.Android.BatchPushPayload? model)
        {
            var jsonEncodedString = model?.PushBundle?.GetString(ButtonKey);
            // With no button entry, the result is a button whose title and website are empty
            // strings, not null.
            if (jsonEncodedString == null)
            {
                return new NotificationButton()
                {
                    Title = string.Empty,
                    Website = string.Empty
                };
            }

            // If the JSON text is "null", deserializing gives null and both fields of the new
            // button end up null.
            var button = JsonConvert.DeserializeObject<NotificationButton>(jsonEncodedString);
            return new NotificationButton()
            {
                Title = button?.Title,
                Website = button?.Website
            };
        }

        public static string ToPictureUrl(BatchSDK.Android.BatchPushPayload? model)
        {
            // Resolving the URL needs an Android context; with no current activity, an empty
            // string is returned rather than null.
            var context = Plugin.CurrentActivity.CrossCurrentActivity.Current?.Activity;
            if (context == null)
            {
                return string.Empty;
            }

            return model?.GetBigPictureURL(context) ?? string.Empty;
        }
    }
}
