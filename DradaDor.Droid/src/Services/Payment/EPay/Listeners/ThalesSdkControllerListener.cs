/*
 * Listener for SDK setup that completes a TaskCompletionSource<bool> supplied by the caller. When
 * setup completes, it registers the device-unlock receiver the SDK uses for pre-entry
 * verification, then sets true. An error becomes a ThalesSdkListenerException holding the mapped
 * error code, the raw message and the log line. Progress is only logged.
 */
using Android.Runtime;
using System;
using System.Threading.Tasks;
using CalmeZo;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    public class ThalesSdkControllerListener : Java.Lang.Object, Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener
    {
        private const string Tag = "Wallet - ThalesSdkControllerListener";

        private readonly TaskCompletionSource<bool> _tcs;
        
        private IEventTracker? _eventTracker;

        /// <summary>
        /// The completion source belongs to the caller and may be shared, so completing or
        /// cancelling it here also settles the caller's awaited task.
        /// </summary>
        public ThalesSdkControllerListener(TaskCompletionSource<bool> tcs, IEventTracker? eventTracker)
        {
            _tcs = tcs;
            _eventTracker = eventTracker;
        }

        public void OnError(Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKError? sdkError)
        {
            // A null error is reported as SdkInitFailed with an empty message, so the task still
            // fails instead of staying pending.
            var errorCode = sdkError?.ErrorCode
                            ?? Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode.SdkInitFailed;
            var message = sdkError?.ErrorMessage ?? string.Empty;
            var epayError = errorCode.JavaCast<Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializeErrorCode>().ToDotnetEnumeration();
            var logMessage = sdkError == null
                ? $"SDK initialization error : {errorCode} / {message}"
                : sdkError.ToDiagnosticMessage();

            _eventTracker?.Diagnostic(Tag, logMessage);

            // TrySetException has no effect if the task is already finished, like the TrySet calls
            // used elsewhere in this class.
            _tcs.TrySetException(new ThalesSdkListenerException(epayError, message, logMessage));
        }

        public void OnSetupComplete()
        {
            // The receiver is registered before the task completes, so it is in place by the time
            // awaiting code continues.
            InitPreEntry();
            _tcs.TrySetResult(true);
        }

        private void InitPreEntry()
        {
            var context = Android.App.Application.Context;
            var deviceCVMPreEntryReceiver = new Com.Dalmevik.Mfs.Mwsdk.Payment.Cdcvm.DeviceCVMPreEntryReceiver();
            // The filter matches ACTION_USER_PRESENT, which Android broadcasts when the user
            // unlocks the device.
            using var userPresentFilter = new Android.Content.IntentFilter(Android.Content.Intent.ActionUserPresent);

            deviceCVMPreEntryReceiver.Init();
            context.RegisterReceiver(deviceCVMPreEntryReceiver, userPresentFilter);
        }

        public void OnSetupProgress(Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKSetupProgressState sdkSetupProgressState,
            string progressMessage)
        {
            _eventTracker?.Diagnostic(Tag, "Setup progress : " + (sdkSetupProgressState?.Name() ?? string.Empty)
                                                               + " / " + progressMessage);
        }

        /// <summary>
        /// Cancelling here settles the caller's shared task if setup never reported back.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                _tcs.TrySetCanceled();
                _eventTracker = null;
            }
        }
    }
}
