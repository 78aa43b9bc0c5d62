/*
 * Turns the SDK's card lifecycle callbacks into a Task<bool>. Success completes it with true, an
 * error faults it with a ThalesMgException holding the error and card id, and disposing cancels it
 * if it is still pending. Each operation needs a new instance, because the completion source
 * completes only once.
 */
using System.Threading.Tasks;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    // https://docs.thalesgroup.com/dpf/wallet/legacy/android_wallet_1_8_0_2_release_notes.htm#10_26_the_cardlifecycleeventlistener
    public class ThalesCardLifecycleEventListener : Java.Lang.Object, IMGCardLifecycleEventListener
    {
        private const string Tag = "Wallet - ThalesCardLifecycleEventListener";
        private readonly IEventTracker _eventTracker;
        private readonly TaskCompletionSource<bool> _tcs;
        public Task<bool> Task => _tcs.Task;

        public ThalesCardLifecycleEventListener(IEventTracker eventTracker)
        {
            _eventTracker = eventTracker;
            _tcs = new TaskCompletionSource<bool>();
        }

        public void OnError(string digitalCardId, IMobileGatewayError error)
        {
            _eventTracker?.Diagnostic(Tag, $"OnError, 'digitalCardId':'{digitalCardId}', {error.ToDiagnosticMessage()}");
            // SetException and SetResult, unlike their TrySet forms, throw if the task has already
            // completed. A second terminal callback on the same instance therefore raises here.
            _tcs.SetException(new ThalesMgException(error, digitalCardId));
        }

        public void OnSuccess(string digitalCardId)
        {
            _eventTracker.Diagnostic(Tag, "OnSuccess");
            _tcs.SetResult(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // TrySetCanceled leaves an already completed task unchanged. Awaiting callers see
                // a cancellation only when neither callback has arrived.
                _tcs.TrySetCanceled();
            }

            base.Dispose(disposing);
        }
    }
}
