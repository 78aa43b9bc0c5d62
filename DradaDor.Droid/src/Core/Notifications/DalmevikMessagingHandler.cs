/*
 * Forwards push messages and push tokens to the Dalmevik provisioning SDK. Incoming message data
 * is copied into an Android Bundle and handed over only when its sender field marks it for the
 * SDK. Tokens go through OnNewTokenAsync, which skips empty or already-sent tokens and sends only
 * once the SDK is initialized and the device is enrolled. The last token sent is kept in secure
 * storage under "EPayNotificationToken", so repeated calls with the same token do nothing.
 * PushTokenToDalmevikAsync replays the token saved under "NotificationToken" through the same
 * path.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig;
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Droid.Hardware;
using Xamarin.Essentials;

namespace DradaDor.Droid.Core.Notifications
{
    /// <summary>
    /// Hands push messages and push tokens to the Dalmevik provisioning SDK.
    /// </summary>
    public static class DalmevikMessagingHandler
    {
        private const string SenderKey = "sender";
        private const string IdentifierRendaren = "RENDAREN";

        public static void OnMessageReceived(IDictionary<string, string> data)
        {
            // Only messages whose sender field is exactly "RENDAREN" go to the SDK; all others are
            // ignored here.
            if (data.ContainsKey(SenderKey) && data[SenderKey].Equals(IdentifierRendaren))
            {
                var bundle = new Bundle();
                // Every key-value pair is copied, not just the sender, so the SDK sees the whole
                // payload.
                foreach ((string key, string value) in data) bundle.PutString(key, value);

                var pushServiceListener = Container.Current.Resolve<IPushServiceListener>();
                // The service may be null; the null-conditional call below then skips processing
                // without raising.
                var rendarenProvisioningService = ProvisioningServiceManager.ProvisioningBusinessService;

                try
                {
                    rendarenProvisioningService?.ProcessIncomingMessage(bundle, pushServiceListener);
                }
                catch (Exception exception)
                {
                    // A failure in the SDK is logged as a diagnostic and not rethrown, so one bad
                    // message cannot break the push service that called this.
                    Container.Current.Resolve<IEventTracker>()
                        .Diagnostic("Wallet - NotificationFirebaseMessagingService", $"Error processing message : {exception.Message}");
                }
            }
        }

        public static async Task PushTokenToDalmevikAsync(CancellationToken cancellationToken)
        {
            // nameof yields the plain string "NotificationToken", the same key FcmMessagingService
            // writes the raw token to.
            var token = await SecureStorage.GetAsync(nameof(Constants.NotificationToken)).ConfigureAwait(false);

            if (string.IsNullOrEmpty(token)) return;

            await OnNewTokenAsync(token, cancellationToken).ConfigureAwait(false);
        }

        public static async Task OnNewTokenAsync(string token, CancellationToken cancellationToken)
        {
            // The key is "EPayNotificationToken", which holds the token from the last successful
            // UpdatePushToken call.
            var storedFcmToken = await SecureStorage.GetAsync(nameof(Constants.EPayNotificationToken)).ConfigureAwait(false);

            // Cancellation is checked only here, after the storage read; once the checks below
            // begin, the push is not cancelled.
            cancellationToken.ThrowIfCancellationRequested();

            //  Skip if token is empty or already pushed
            if (string.IsNullOrEmpty(token) || token.Equals(storedFcmToken)) return;

            try
            {
                //  Only push to dalmevik if SDK is initialized and the device is enrolled
                if (SDKController.Instance.SDKServiceState != SDKServiceState.StateInitialized) return;
                if (ProvisioningServiceManager.EnrollingBusinessService?.IsEnrolled() !=
                    EnrollmentStatus.EnrollmentComplete) return;
                // When Huawei is the preferred push provider the token gets an "HMS:" prefix, so
                // "abc" is sent as "HMS:abc".
                if (MobileServicesHelper.GetPreferredProvider(Application.Context,
                        MobileServiceProviderReason.Push) == MobileServiceProvider.Huawei) token = $"HMS:{token}";
                var pushServiceListener = Container.Current.Resolve<IPushServiceListener>();
                ProvisioningServiceManager.ProvisioningBusinessService.UpdatePushToken(token, pushServiceListener);
                // The token is saved only after UpdatePushToken returns, so a failed push leaves
                // the old value and the next call tries again.
                await SecureStorage.SetAsync(nameof(Constants.EPayNotificationToken), token).ConfigureAwait(false);
            }
            catch (Java.Lang.NullPointerException exception)
            {
                // Only a Java NullPointerException is caught and logged; any other exception
                // reaches the caller.
                var errorMessage = "Exception when updating push token to dalmevik";
                Container.Current.Resolve<IEventTracker>().Error(new Exception(errorMessage, exception));
            }
        }
    }
}
