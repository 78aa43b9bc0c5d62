/*
 * Receives Firebase Cloud Messaging events for the app and passes each non-empty message payload
 * to both the Dalmevik and the Idemia handler, each of which decides on its own whether the
 * message is meant for it. When Firebase issues a new token, the service subscribes to the fixed
 * topic list again in the background, saves the token under "FcmPushToken", and only if that token
 * changed and Google is the preferred push provider, saves it as "NotificationToken" and registers
 * it with both handlers. Errors in the background work go to the resolved IErrorHandler.
 */
using Android.App;
using Android.Runtime;
using Firebase.Messaging;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Utilities;
using DradaDor.Droid.Hardware;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DradaDor.Droid.Core.Notifications
{
    /// <summary>
    /// Not exported, so only the Firebase messaging intent delivered inside the app reaches this
    /// service.
    /// </summary>
    [Service(Exported = false), IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class FcmMessagingService : FirebaseMessagingService
    {
        private const string Tag = "FCMPushNotificationService";
        private const string FcmPushToken = "FcmPushToken";
        private static readonly string[] Topics = new[] { "global" };

        public override void OnMessageReceived(RemoteMessage p0)
        {
            // Messages with no data payload, such as pure notification messages, skip both
            // handlers.
            if (p0?.Data != null && p0.Data.Count > 0)
            {
                DalmevikMessagingHandler.OnMessageReceived(p0.Data);
                IdemiaNotificationHandler.OnMessageReceived(p0.Data);
            }

            base.OnMessageReceived(p0);
        }

        private static void SubscribeTopics()
        {
            foreach (var topic in Topics) FirebaseMessaging.Instance.SubscribeToTopic(topic);
        }

        public override void OnNewToken(string p0)
        {
            base.OnNewToken(p0);

            var errorHandler = Container.Current.Resolve<IErrorHandler>();
            // OnNewToken cannot be awaited, so the async work is started fire-and-forget, with
            // failures routed to the error handler instead of being lost.
            TaskUtilities.FireAndForgetSafeAsync(HandleNotificationTokenAsync(p0, CancellationToken.None), errorHandler);
        }

        private async Task HandleNotificationTokenAsync(string token, CancellationToken cancellationToken)
        {
            // resubscribe to topics because token may changed
            SubscribeTopics();

            // "FcmPushToken" holds the last token this service saw, whatever the provider was at
            // that time.
            var firebasePushToken = await SecureStorage.GetAsync(FcmPushToken).ConfigureAwait(false);
            // Unchanged tokens stop here, so the Dalmevik and Idemia registrations run only once
            // per token.
            if (token != firebasePushToken)
            {
                // The token is recorded before the provider check, so a token first seen while
                // another provider was preferred is not forwarded again when the same token
                // arrives later.
                await SecureStorage.SetAsync(FcmPushToken, token).ConfigureAwait(false);

                // Dalmevik and Idemia are only told of the token when Google is the preferred push
                // provider.
                if (MobileServicesHelper.GetPreferredProvider(ApplicationContext, MobileServiceProviderReason.Push) ==
                    MobileServiceProvider.Google)
                {
                    // save flag in preferences so it is sent when needed
                    Preferences.Set("NotificationRegistrationNeedToBeSend", true);

                    // This stored copy is what DalmevikMessagingHandler.PushTokenToDalmevikAsync
                    // reads later to send the token again.
                    await SecureStorage.SetAsync("NotificationToken", token).ConfigureAwait(false);
                    await DalmevikMessagingHandler.OnNewTokenAsync(token, cancellationToken).ConfigureAwait(false);
                    // Idemia is registered after Dalmevik; if the Dalmevik call throws, this call
                    // does not run.
                    await IdemiaNotificationHandler.OnNewTokenAsync(token, cancellationToken).ConfigureAwait(false);
                }
            }
        }
    }
}
