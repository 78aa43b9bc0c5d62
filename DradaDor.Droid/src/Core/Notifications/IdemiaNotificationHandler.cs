/*
 * Handles the Idemia side of push messaging: recognizing incoming strong-authentication requests
 * and registering the push token with the Privomex terminal service. A message counts as a request
 * only if it carries both "RequestID" and "CID". Its fields are then packed into an
 * IdemiaNotificationEventArg and raised through the static NotificationReceived event, with a
 * native notification shown first when the app is in the background. For registration, the bridge
 * URI saved for the current user is sent with the token under a key that names the push provider.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Ralsalio.Privomex.Android.Sdk.Service;
using DradaDor.Base.Bootstrap;
using DradaDor.Core.Services.Notification;
using DradaDor.Core.Services.StrongCustomerAuthentication.Idemia;
using DradaDor.Droid.Hardware;
using Xamarin.Essentials;

namespace DradaDor.Droid.Core.Notifications
{
    public static class IdemiaNotificationHandler
    {
        /// <summary>
        /// Static event, raised with a null sender; subscribers stay attached until they remove
        /// themselves.
        /// </summary>
        public static event EventHandler<IdemiaNotificationEventArg> NotificationReceived;

        private const string Tag = nameof(IdemiaNotificationHandler);
        private const string RequestIdKey = "RequestID";
        private const string CidKey = "CID";
        private const string TransactionTypeKey = "TxnType";
        private const string TitleKey = "Title";
        private const string TextKey = "Text";

        public static void OnMessageReceived(IDictionary<string, string> data)
        {
            if (data is null) return;

            // Both keys are required; a message with only one of them is ignored without any
            // event.
            if (data.ContainsKey(RequestIdKey) && data.ContainsKey(CidKey))
            {
                var keyringId = data[CidKey];
                var transactionId = data[RequestIdKey];
                // Optional fields default to an empty string, never null, so subscribers and the
                // native notification do not need null checks.
                var transactionType = data.ContainsKey(TransactionTypeKey) ? data[TransactionTypeKey] : string.Empty;
                var title = data.ContainsKey(TitleKey) ? data[TitleKey] : string.Empty;
                var text = data.ContainsKey(TextKey) ? data[TextKey] : string.Empty;

                var eventArg = new IdemiaNotificationEventArg
                {
                    KeyringId = keyringId, TransactionId = transactionId, TransactionType = transactionType,
                    Title = title, Text = text
                };

                // In the foreground no system notification is shown; the event below is raised in
                // both cases.
                if (!Application.IsInForeground)
                    Container.Current.Resolve<INativeNotificationService>().ShowOnlinePaymentNotification(title, text);

                NotificationReceived?.Invoke(null, eventArg);
            }
        }

        public static async Task OnNewTokenAsync(string token, CancellationToken cancellationToken)
        {
            var userId = await SecureStorage.GetAsync("UserName").ConfigureAwait(false);
            // The key is built from the stored user name, so user "u1" reads "Sca_u1_UriId". If no
            // user name is stored, the key becomes "Sca__UriId".
            var spaToSdkBridge =
                await SecureStorage.GetAsync(string.Format("Sca_{0}_UriId", userId))
                    .ConfigureAwait(false);

            // Without a saved bridge URI there is nothing to register against, so the server is
            // not notified.
            if (string.IsNullOrWhiteSpace(spaToSdkBridge)) return;

            var notifyServerForPushNotificationParameters = new Bundle();
            // "URLS" carries a list with exactly one entry, the bridge URI.
            notifyServerForPushNotificationParameters.PutStringArrayList("URLS",
                new List<string> {spaToSdkBridge});

            // Unlike the Dalmevik path, the token is not prefixed here; the provider is told apart
            // only by the key name, with any provider other than Huawei using the FCM key.
            if (MobileServicesHelper.GetPreferredProvider(Application.Context, MobileServiceProviderReason.Push) ==
                MobileServiceProvider.Huawei)
                notifyServerForPushNotificationParameters.PutString(
                    "HCM_PUSH_NOTIFICATION_ID", token);
            else
                notifyServerForPushNotificationParameters.PutString("FCM_PUSH_NOTIFICATION_ID",
                    token);


            PrivomexTerminalService.GetInstance(Application.Context)
                .NotifyServerForPushNotification(notifyServerForPushNotificationParameters);
        }
    }
}
