/*
 * Turns the payment SDK's provisioning push callbacks into wallet-service calls. OnServerMessage
 * stores each message in a queue that all callbacks share. A later OnComplete takes the oldest
 * entry off and dispatches on its message code to update digitization status, delete or suspend a
 * card, or resync all cards. OnError only peeks at the oldest entry and can report a failed
 * deletion. Handlers are started without being awaited, so every SDK callback returns before any
 * wallet work finishes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;
using Java.Interop;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Utilities;
using DradaDor.Models.Enums;
using Plugin.CurrentActivity;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    /// <summary>
    /// Receives provisioning pushes from the SDK: OnServerMessage queues the message, and
    /// OnComplete or OnError acts on the item at the head of the queue.
    /// </summary>
    public class ThalesPushServiceListener
        : Java.Lang.Object, IPushServiceListener
    {
        private const string Tag = "Wallet - ThalesPushServiceListener";
        /// <summary>
        /// Delay before the all-card resync that follows a renewal message; only
        /// OnTokenRenewedWithDelayAsync uses it.
        /// </summary>
        private const int TokenRenewDelayMs = 1000;
        private readonly IEPayWalletService _epayWalletService;
        private readonly IErrorHandler _errorHandler;
        private readonly IEventTracker _eventTracker;
        /// <summary>
        /// Pending messages in arrival order. OnComplete and OnUnsupportedPushContent remove the
        /// head, OnError only reads it, and OnServerMessage compares new messages against it.
        /// </summary>
        private readonly Queue<PushNotification> _notificationsQueue = new();

        public ThalesPushServiceListener(IEPayWalletService epayWalletService, IErrorHandler errorHandler, IEventTracker eventTracker)
        {
            _epayWalletService = epayWalletService;
            _errorHandler = errorHandler;
            _eventTracker = eventTracker;
        }

        public void OnComplete()
        {
            // Each completion removes the item at the head of the queue and handles it.
            if (!_notificationsQueue.TryDequeue(out var notification))
                return;
            _eventTracker.Diagnostic(Tag, $"Notification {notification.Type} completed", null);
            // The handler is started without being awaited, with CancellationToken.None, so
            // nothing on this path can cancel the wallet update once the callback returns.
            TaskUtilities.FireAndForgetSafeAsync(HandleServerMessageAsync(notification, CancellationToken.None),
                _errorHandler);
        }

        public void OnError(ProvisioningServiceError error)
        {
            // Peek, not dequeue: the failed message stays at the head until a later OnComplete or
            // OnUnsupportedPushContent removes it. Until then, a repeat of the same code and card
            // id is dropped by OnServerMessage's head check.
            if (!_notificationsQueue.TryPeek(out var notification))
                return;
            _eventTracker.Diagnostic(Tag, $"Notification {notification.Type} completed", null);
            TaskUtilities.FireAndForgetSafeAsync(HandleErrorMessageAsync(error, notification, CancellationToken.None),
                _errorHandler);
        }

        public void OnServerMessage(string tokenizedCardId, ProvisioningServiceMessage message)
        {
            _eventTracker.Diagnostic(Tag, $"Message received : {tokenizedCardId} / {message.MsgCode} / {message.MsgText}", null);

            // A message repeating the queue head's code and card id is dropped; only the head is
            // compared, not the rest of the queue.
            if (_notificationsQueue.TryPeek(out var prevMessage)
                && prevMessage.Type == message.MsgCode
                && prevMessage.TokenizedId == tokenizedCardId)
                return;

            _notificationsQueue.Enqueue(new PushNotification
            {
                Type = message.MsgCode, NotificationText = message.MsgText,
                Severity = message.MsgSeverity, TokenizedId = tokenizedCardId
            });
        }

        public void OnUnsupportedPushContent(Bundle pushMessageBundle)
        {
            // Removes the queue head; the log is written only when an item was present.
            if (!_notificationsQueue.TryDequeue(out var _))
                return;
            _eventTracker.Diagnostic(Tag, "Unsupported push content", null);
        }

        private Task HandleErrorMessageAsync(ProvisioningServiceError error,
            PushNotification notification,CancellationToken cancellationToken)
        {
            // No-internet and internal SDK errors raise no deletion failure.
            if (error.SdkErrorCode == ProvisioningServiceErrorCodes.CommonNoInternet)
                return Task.CompletedTask;

            if (error.SdkErrorCode == ProvisioningServiceErrorCodes.SdkInternalComponentError)
                return Task.CompletedTask;

            // Only a failed tokenDeleted message is reported, and it uses the card id carried by
            // the error rather than the id stored with the queued message. Every other message
            // type yields a completed task.
            return notification.Type switch
            {
                "CBP.info.tokenDeleted" => _epayWalletService.OnCardDeletionFailedAsync(error.TokenId, cancellationToken),
                _ => Task.CompletedTask
            };
        }


        private Task HandleServerMessageAsync(PushNotification notification, CancellationToken cancellationToken)
        {
            // Messages classified as errors never change card state.
            if (notification == null
                || notification.Severity == MessageClassification.Error)
                return Task.CompletedTask;

            // Without a current activity the handler runs directly; otherwise it is started on the
            // UI thread and this method returns before it finishes.
            if (CrossCurrentActivity.Current?.Activity == null)
                return HandleServerMessageLocalAsync(notification, cancellationToken);

            // The activity is read again with null checks. If it has gone since the earlier check,
            // nothing is scheduled and the method still returns a completed task, so the message
            // is not handled.
            CrossCurrentActivity.Current?.Activity?.RunOnUiThread(() =>
            {
                // The token passed here is the CancellationToken.None that OnComplete supplies.
                TaskUtilities.FireAndForgetSafeAsync(HandleServerMessageLocalAsync(notification, cancellationToken),
                    _errorHandler, cancellationToken);
            });
            return Task.CompletedTask;
        }

        private Task HandleServerMessageLocalAsync(PushNotification notification, CancellationToken cancellationToken)
        {
            // Type is matched against exact SDK message-code strings. tokenResumed moves the card
            // to Digitized, and any code not listed is only logged.
            return notification.Type switch
            {
                "CBP.info.tokenProvisioned" => OnTokenProvisionedAsync(notification.TokenizedId, cancellationToken),
                "CBP.info.tokenResumed" => OnDigitizationCompleted(notification.TokenizedId, cancellationToken),
                "CBP.info.tokenDeleted" => OnTokenDeletedAsync(notification.TokenizedId, cancellationToken),
                "CBP.info.tokenSuspended" => OnTokenSuspendedAsync(notification.TokenizedId, cancellationToken),
                "CBP.info.tokenRenewed" => OnTokenRenewedAsync(notification.TokenizedId, cancellationToken),
                _ => OnUnhandledServerMessage(notification.Type)
            };
        }

        private Task OnUnhandledServerMessage(string notificationType)
        {
            _eventTracker.Diagnostic(Tag, $"Unhandled server message : {notificationType}", null);
            return Task.CompletedTask;
        }

        private Task OnTokenProvisionedAsync(string tokenizedId, CancellationToken cancellationToken)
        {
            // SetupCDCVM runs synchronously before the status update to Waiting starts. Unlike
            // deletion, suspension and renewal, provisioned and resumed messages pass an empty or
            // null card id straight to the wallet service.
            _epayWalletService.SetupCDCVM();
            return _epayWalletService.UpdateCurrentDigitizationStatusAsync(CardDigitizationStatus.Waiting,
                tokenizedId, cancellationToken);
        }

        private Task OnDigitizationCompleted(string tokenizedId, CancellationToken cancellationToken)
        {
            return _epayWalletService.UpdateCurrentDigitizationStatusAsync(CardDigitizationStatus.Digitized,
                tokenizedId, cancellationToken);
        }

        private Task OnTokenDeletedAsync(string tokenizedId, CancellationToken cancellationToken)
        {
            // Deletion, suspension and renewal ignore a message with no card id.
            if (string.IsNullOrEmpty(tokenizedId))
                return Task.CompletedTask;

            return _epayWalletService.OnCardDeletedAsync(tokenizedId, cancellationToken);
        }

        private Task OnTokenSuspendedAsync(string tokenizedId, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(tokenizedId))
                return Task.CompletedTask;

            return _epayWalletService.SetCardAsSuspendedAsync(tokenizedId, cancellationToken);
        }

        private Task OnTokenRenewedAsync(string tokenizedId, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(tokenizedId))
                return Task.CompletedTask;

            // Renewal resyncs all cards rather than the one renewed, after a 1000 ms delay that
            // cannot be cancelled.
            return OnTokenRenewedWithDelayAsync(CancellationToken.None);
        }

        private async Task OnTokenRenewedWithDelayAsync(CancellationToken cancellationToken)
        {
            // The parameter governs only this delay. The resync always receives
            // CancellationToken.None, so once the delay has elapsed the sync runs to the end.
            await Task.Delay(TokenRenewDelayMs, cancellationToken);
            await _epayWalletService.SyncAllCardsDigitalStatusWithExternalWalletAsync(CancellationToken.None);
        }

        /// <summary>
        /// Snapshot of one server message, kept in the queue until a completion or
        /// unsupported-content callback removes it.
        /// </summary>
        private sealed class PushNotification
        {
            /// <summary>
            /// Holds the SDK message code. Together with TokenizedId it forms the key that
            /// OnServerMessage uses to drop a repeat of the queue head.
            /// </summary>
            public string Type;
            public string NotificationText;
            /// <summary>
            /// Messages with the Error classification are skipped by HandleServerMessageAsync, so
            /// they change no card state.
            /// </summary>
            public MessageClassification Severity;
            public string TokenizedId;
        }
    }
}
