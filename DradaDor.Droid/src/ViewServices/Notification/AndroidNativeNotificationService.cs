/*
 * Builds and posts local Android notifications for the wallet and online-payment flows. Each
 * public method fixes a channel group, a channel, a notification id and an importance, then calls
 * the private ShowNotification. That method registers the channel on Android 8 and later, builds a
 * notification that opens SplashActivity when tapped, and posts it only when asked to. The fixed
 * ids tie show and close calls together: the no-default-card notification is posted under 10001,
 * and CloseWalletNoDefaultCardNotification cancels that same id.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Core.App;
using DradaDor.Core.Services.Notification;
using DradaDor.Droid.Core.Notifications;
using DradaDor.Droid.Core;
using DradaDor.Localization;
using Plugin.CurrentActivity;
using Java.Lang;
using System.Threading.Tasks;
using System.Threading;

namespace DradaDor.Droid.ViewServices.Notification
{
    public class AndroidNativeNotificationService : INativeNotificationService
    {
        public T? ShowAndGetWalletNotification<T>(string message) where T : class
        {
            // shouldDisplayIt is false here, so nothing is posted and the built notification is
            // only returned. The cast uses as, which gives null when T does not match or when
            // building failed.
            var notificationData = ShowNotification(string.Empty, message, Strings.VeltalixPay_Notification_Channel_Group_Name, "epay_background_cg", Strings.VeltalixPay_Notification_Permanent_Channel_Name, "epay_background_c", 10000, true, false) as T;
            return notificationData;
        }

        public void ShowWalletNoDefaultCardNotification(string message)
        {
            // Posted at High importance on its own channel inside the shared wallet group. Its id
            // must stay equal to the one CloseWalletNoDefaultCardNotification cancels.
            ShowNotification(string.Empty, message, Strings.VeltalixPay_Notification_Channel_Group_Name, "epay_background_cg", Strings.VeltalixPay_Notification_Default_Card_Channel_Group_Name, "epay_default_card_cg", 10001, true, true, NotificationImportance.High);
        }

        public void CloseWalletNoDefaultCardNotification()
        {
            CloseNotification(10001);
        }

        public Task ClearIdemiaNotificationAsync(CancellationToken cancellationToken)
        {
            return IdemiaNotificationHandler.OnNewTokenAsync(string.Empty, cancellationToken);
        }

        public void CloseNotification(int notificationIdentifier)
        {
            if (Application.Context.GetSystemService(Context.NotificationService) is NotificationManager notificationManager)
            {
                notificationManager.Cancel(notificationIdentifier);
            }
        }

        public void ShowOnlinePaymentNotification(string title, string message)
        {
            ShowNotification(title, message, Strings.Sca_Notification_Channel_Group_Name, "sca_online_payment_cg",
                Strings.Sca_Notification_Online_Payment_Channel_Name, "sca_online_payment_c", 10010, true, true, NotificationImportance.High);
        }

        /// <summary>
        /// Generic wrapper over the private builder at Default importance. As with the wallet
        /// method, a T that does not match gives null, even when the notification was posted.
        /// </summary>
        public T? ShowNotification<T>(string title, string notificationMessage, string channelGroupName, string channelGroupNameIdentifier, string notificationChannelName, string channelNameIdentifier, int notificationId, bool redirectToApp, bool shouldDisplayIt) where T : class
        {
            var notificationData = ShowNotification(title, notificationMessage, channelGroupName, channelGroupNameIdentifier, notificationChannelName, channelNameIdentifier, notificationId, redirectToApp, shouldDisplayIt) as T;
            return notificationData;
        }
        
        private static Android.App.Notification? ShowNotification(string title, string notificationMessage, string channelGroupName, 
            string channelGroupNameIdentifier, string notificationChannelName, string channelNameIdentifier, int notificationId, 
            bool redirectToApp, bool shouldDisplayIt, NotificationImportance importance = NotificationImportance.Default)
        {
            var context = Application.Context;
            var notificationManagerService = context.GetSystemService(Context.NotificationService);
            // Without the service nothing is built and null is returned, so callers that ask for
            // the notification also get null.
            if (notificationManagerService == null)
                return null;

            NotificationManager? notificationManager = null;
            
            if (notificationManagerService is NotificationManager manager)
                notificationManager = manager;
            
            // Channels exist only from Android 8 (API 26). Android stores channels and groups
            // under their identifiers, so later calls with the same identifiers reuse the same
            // channel.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                NotificationChannelGroup? notificationChannelGroup = null;
                // An empty group name creates the channel without a group.
                if (!string.IsNullOrEmpty(channelGroupName))
                {
                    notificationChannelGroup = new NotificationChannelGroup(channelGroupNameIdentifier,
                        channelGroupName);
                }

                var notificationChannel = new NotificationChannel(channelNameIdentifier, notificationChannelName,
                    importance);

                if (notificationChannelGroup != null)
                    notificationChannel.Group = channelGroupNameIdentifier;

                if (notificationManager != null)
                {
                    notificationManager = notificationManagerService as NotificationManager;
                    
                    if (notificationChannelGroup != null)
                    {
                        notificationManager?.CreateNotificationChannelGroup(notificationChannelGroup);
                    }

                    notificationManager?.CreateNotificationChannel(notificationChannel);
                }
            }

            var tickerText = context.GetString(Resource.String.app_name);
            // Explicit Intent that launches SplashActivity in this package with the main action;
            // it becomes the notification's tap action.
            var notificationBuilder = new Intent(context, typeof(SplashActivity));
            notificationBuilder.SetAction(Intent.ActionMain);
            notificationBuilder.SetPackage(context.PackageName);
            notificationBuilder.SetComponent(new ComponentName(context.PackageName,
                Class.FromType(typeof(SplashActivity)).Name));

            // UpdateCurrent creates the pending intent or refreshes an existing one. NoCreate only
            // looks up an existing one and gives null if there is none, and then the notification
            // has no tap action. Immutable is added from API 23, where the flag exists.
            var navigationFlags = redirectToApp ? PendingIntentFlags.UpdateCurrent : PendingIntentFlags.NoCreate;

            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                navigationFlags |= PendingIntentFlags.Immutable;
            }

            // Every notification uses request code 0 with the same intent, so they all resolve to
            // one shared pending intent.
            var pendingIntent = PendingIntent.GetActivity(context, 0, notificationBuilder, navigationFlags);

            Android.App.Notification.Builder? builder;
            // Builders before Android 8 take no channel, so the channel id only matters on newer
            // versions.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                builder = new Android.App.Notification.Builder(context, channelNameIdentifier);
            else
                builder = new Android.App.Notification.Builder(context);

            builder.SetSmallIcon(Resource.Drawable.ic_notification);
            builder.SetTicker(tickerText);
            if (pendingIntent != null)
                builder.SetContentIntent(pendingIntent);

            // Auto-cancel removes the notification once it is tapped, and the big-text style lets
            // long messages expand past one line.
            builder.SetAutoCancel(true);
            var bigTextStyle = new Android.App.Notification.BigTextStyle();
            bigTextStyle.BigText(notificationMessage);
            builder.SetStyle(bigTextStyle);

            if (!string.IsNullOrEmpty(title))
            {
                builder.SetContentTitle(title);
            }

            var notification = builder.Build();
            // The notification is returned whether or not it was posted, so a caller can build one
            // without showing it, as the wallet method does.
            if (shouldDisplayIt && notificationManager != null && notification != null)
                notificationManager.Notify(notificationId, notification);
            return notification;
        }
    }
}
